/*
 * Shared options for SDA_PROVINCE_MAP searches, with a typed condition list left null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaProvinceMapFilter : FilterBase
    {
        protected List<Expression<Func<SDA_PROVINCE_MAP, bool>>> listExpression;
    }
}
