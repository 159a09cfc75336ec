/*
 * Gathers expression predicates over SDA_CONFIG; the constructor creates the list empty, and the
 * public setter lets a caller replace it.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaConfigSO : StagingObjectBase
    {
        public SdaConfigSO()
        {
            listSdaConfigExpression = new List<Expression<Func<SDA_CONFIG, bool>>>();
        }

        public List<Expression<Func<SDA_CONFIG, bool>>> listSdaConfigExpression { get; set; }
    }
}
