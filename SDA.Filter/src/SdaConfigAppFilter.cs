/*
 * Adds application code, key and module-link options to the shared options for SDA_CONFIG_APP
 * searches.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaConfigAppFilter : FilterBase
    {
        public string APP_CODE { get; set; }
        public string APP_CODE_ACCEPT { get; set; }
        public string KEY { get; set; }
        /// <summary>
        /// A list, so one filter can carry several module links; it may be null or empty.
        /// </summary>
        public List<string> MODULE_LINKSs { get; set; }

        protected List<Expression<Func<SDA_CONFIG_APP, bool>>> listExpression;
    }
}
