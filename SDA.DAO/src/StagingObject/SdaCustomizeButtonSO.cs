/*
 * Wraps a list of SDA_CUSTOMIZE_BUTTON predicates kept as expression trees, which a LINQ provider
 * can translate; the list is created empty.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaCustomizeButtonSO : StagingObjectBase
    {
        public SdaCustomizeButtonSO()
        {
            listSdaCustomizeButtonExpression = new List<Expression<Func<SDA_CUSTOMIZE_BUTTON, bool>>>();
        }

        public List<Expression<Func<SDA_CUSTOMIZE_BUTTON, bool>>> listSdaCustomizeButtonExpression { get; set; }
    }
}
