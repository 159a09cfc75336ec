/*
 * Collects predicates over SDA_DISTRICT_MAP for a query; the constructor sets the list to an empty
 * one, so Add works immediately.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaDistrictMapSO : StagingObjectBase
    {
        public SdaDistrictMapSO()
        {
            listSdaDistrictMapExpression = new List<Expression<Func<SDA_DISTRICT_MAP, bool>>>();
        }

        public List<Expression<Func<SDA_DISTRICT_MAP, bool>>> listSdaDistrictMapExpression { get; set; }
    }
}
