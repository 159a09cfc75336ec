/*
 * Offers one predicate list for SDA_DISTRICT and another for V_SDA_DISTRICT, because each list is
 * typed to its own row class; the constructor makes both lists empty before any caller uses them.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaDistrictSO : StagingObjectBase
    {
        public SdaDistrictSO()
        {
            listSdaDistrictExpression = new List<Expression<Func<SDA_DISTRICT, bool>>>();
            listVSdaDistrictExpression = new List<Expression<Func<V_SDA_DISTRICT, bool>>>();
        }

        public List<Expression<Func<SDA_DISTRICT, bool>>> listSdaDistrictExpression { get; set; }

        public List<Expression<Func<V_SDA_DISTRICT, bool>>> listVSdaDistrictExpression { get; set; }
    }
}
