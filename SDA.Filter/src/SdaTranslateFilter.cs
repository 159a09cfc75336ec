/*
 * Adds an optional language id, schema and table name to the shared options for SDA_TRANSLATE
 * searches.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaTranslateFilter : FilterBase
    {
        public long? LANGUAGE_ID { get; set; }
        public string SCHEMA { get; set; }
        public string TABLE_NAME { get; set; }

        /// <summary>
        /// Typed on SDA_TRANSLATE; left null by this class.
        /// </summary>
        protected List<Expression<Func<SDA_TRANSLATE, bool>>> listExpression;
    }
}
