/*
 * Shared options for SDA_DELETE_DATA searches, with a typed condition list that starts null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaDeleteDataFilter : FilterBase
    {
        protected List<Expression<Func<SDA_DELETE_DATA, bool>>> listExpression;
    }
}
