/*
 * Collects expressions over SDA_RELIGION rows; the constructor makes the list empty, so a new
 * instance carries no condition.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaReligionSO : StagingObjectBase
    {
        public SdaReligionSO()
        {
            listSdaReligionExpression = new List<Expression<Func<SDA_RELIGION, bool>>>();
        }

        public List<Expression<Func<SDA_RELIGION, bool>>> listSdaReligionExpression { get; set; }
    }
}
