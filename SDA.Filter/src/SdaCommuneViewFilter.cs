/*
 * Filter for the V_SDA_COMMUNE view, adding one optional DISTRICT_ID to the shared options.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaCommuneViewFilter : FilterBase
    {
        public long? DISTRICT_ID { get; set; }

        protected List<Expression<Func<V_SDA_COMMUNE, bool>>> listExpression;
    }
}
