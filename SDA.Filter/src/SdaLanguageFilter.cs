/*
 * Language filter: shared options plus a typed condition list that starts null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaLanguageFilter : FilterBase
    {
        protected List<Expression<Func<SDA_LANGUAGE, bool>>> listExpression;
    }
}
