/*
 * Adds exact app code, module link and branch code options for SDA_CUSTOMIZE_BUTTON searches.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaCustomizeButtonFilter : FilterBase
    {
        public string APP_CODE__EXACT { get; set; }
        public string MODULE_LINK__EXACT { get; set; }
        public string BRANCH_CODE__EXACT { get; set; }

        /// <summary>
        /// The only condition list here is named for the button type, unlike the other filters'
        /// listExpression.
        /// </summary>
        protected List<Expression<Func<SDA_CUSTOMIZE_BUTTON, bool>>> listSdaCustomizeButtonExpression;
    }
}
