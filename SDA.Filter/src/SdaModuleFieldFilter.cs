/*
 * Shared options for SDA_MODULE_FIELD searches, with a typed condition list left null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaModuleFieldFilter : FilterBase
    {
        protected List<Expression<Func<SDA_MODULE_FIELD, bool>>> listExpression;
    }
}
