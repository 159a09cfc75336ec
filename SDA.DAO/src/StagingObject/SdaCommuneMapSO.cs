/*
 * Carries caller-built predicates over SDA_COMMUNE_MAP on top of StagingObjectBase; the list
 * starts empty, so callers can Add without a null check.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaCommuneMapSO : StagingObjectBase
    {
        public SdaCommuneMapSO()
        {
            listSdaCommuneMapExpression = new List<Expression<Func<SDA_COMMUNE_MAP, bool>>>();
        }

        public List<Expression<Func<SDA_COMMUNE_MAP, bool>>> listSdaCommuneMapExpression { get; set; }
    }
}
