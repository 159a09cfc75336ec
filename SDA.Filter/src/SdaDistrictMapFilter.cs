/*
 * Shared options for SDA_DISTRICT_MAP searches, with a typed condition list that starts null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaDistrictMapFilter : FilterBase
    {
        protected List<Expression<Func<SDA_DISTRICT_MAP, bool>>> listExpression;
    }
}
