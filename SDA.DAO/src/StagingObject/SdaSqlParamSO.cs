/*
 * Collects expressions over SDA_SQL_PARAM rows in a list that starts empty, so callers can add
 * conditions at once.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaSqlParamSO : StagingObjectBase
    {
        public SdaSqlParamSO()
        {
            listSdaSqlParamExpression = new List<Expression<Func<SDA_SQL_PARAM, bool>>>();
        }

        public List<Expression<Func<SDA_SQL_PARAM, bool>>> listSdaSqlParamExpression { get; set; }
    }
}
