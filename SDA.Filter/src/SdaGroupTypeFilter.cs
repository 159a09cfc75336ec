/*
 * Group-type filter: shared options plus a typed condition list that starts null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaGroupTypeFilter : FilterBase
    {
        protected List<Expression<Func<SDA_GROUP_TYPE, bool>>> listExpression;
    }
}
