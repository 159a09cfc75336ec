/*
 * Shared options for SDA_CUSTOMIZE_UI searches, with a typed condition list that starts null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaCustomizeUiFilter : FilterBase
    {
        protected List<Expression<Func<SDA_CUSTOMIZE_UI, bool>>> listExpression;
    }
}
