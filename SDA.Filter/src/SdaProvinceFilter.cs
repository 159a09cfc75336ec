/*
 * Province filter: shared options plus a typed condition list that starts null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaProvinceFilter : FilterBase
    {
        protected List<Expression<Func<SDA_PROVINCE, bool>>> listExpression;
    }
}
