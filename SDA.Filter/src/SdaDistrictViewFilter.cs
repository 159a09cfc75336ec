/*
 * Shared options for the V_SDA_DISTRICT view, with a typed condition list left null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaDistrictViewFilter : FilterBase
    {
        protected List<Expression<Func<V_SDA_DISTRICT, bool>>> listExpression;
    }
}
