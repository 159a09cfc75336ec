/*
 * Holds filters over SDA_DELETE_DATA as expression trees rather than delegates, and starts the
 * list empty so a fresh instance carries no filter.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaDeleteDataSO : StagingObjectBase
    {
        public SdaDeleteDataSO()
        {
            listSdaDeleteDataExpression = new List<Expression<Func<SDA_DELETE_DATA, bool>>>();
        }

        public List<Expression<Func<SDA_DELETE_DATA, bool>>> listSdaDeleteDataExpression { get; set; }
    }
}
