/*
 * Shared filter options for SDA_CONFIG_APP_USER, plus a protected condition list that starts null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaConfigAppUserFilter : FilterBase
    {
        protected List<Expression<Func<SDA_CONFIG_APP_USER, bool>>> listExpression;
    }
}
