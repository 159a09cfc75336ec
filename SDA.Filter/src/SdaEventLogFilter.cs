/*
 * Adds date, month, time, description and login-name options for SDA_EVENT_LOG searches to the
 * shared options.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaEventLogFilter : FilterBase
    {
        public long? CREATE_DATE_FROM { get; set; }
        public long? CREATE_DATE_TO { get; set; }
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// EVENT_DATE sits beside the EVENT_DATE_FROM and EVENT_DATE_TO range; all are plain long?
        /// values, and nothing here checks that a FROM value is not above its TO.
        /// </summary>
        public long? EVENT_DATE { get; set; }
        public long? EVENT_DATE_FROM { get; set; }
        public long? EVENT_DATE_TO { get; set; }
        public long? EVENT_MONTH { get; set; }
        public long? EVENT_TIME_FROM { get; set; }
        public long? EVENT_TIME_TO { get; set; }
        public string LOGIN_NAME { get; set; }

        protected List<Expression<Func<SDA_EVENT_LOG, bool>>> listExpression;
    }
}
