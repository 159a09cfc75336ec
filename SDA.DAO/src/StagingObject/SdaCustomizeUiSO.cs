/*
 * Predicate container for SDA_CUSTOMIZE_UI queries, built on StagingObjectBase; its expression
 * list starts empty so callers can append filters without checking for null.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaCustomizeUiSO : StagingObjectBase
    {
        public SdaCustomizeUiSO()
        {
            listSdaCustomizeUiExpression = new List<Expression<Func<SDA_CUSTOMIZE_UI, bool>>>();
        }

        public List<Expression<Func<SDA_CUSTOMIZE_UI, bool>>> listSdaCustomizeUiExpression { get; set; }
    }
}
