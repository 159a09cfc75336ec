/*
 * Commune filter with no options beyond FilterBase; its protected condition list starts null.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    /// <summary>
    /// SdaCommuneFilterQuery creates the list in its constructor and fills it in Query.
    /// </summary>
    public class SdaCommuneFilter : FilterBase
    {
        protected List<Expression<Func<SDA_COMMUNE, bool>>> listExpression;
    }
}
