/*
 * Shared options for the V_SDA_CONFIG_APP_USER view, with a condition list left null here.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaConfigAppUserViewFilter : FilterBase
    {
        protected List<Expression<Func<V_SDA_CONFIG_APP_USER, bool>>> listExpression;
    }
}
