/*
 * Staging object for SDA_CONFIG_APP queries, holding a list of expression predicates that the
 * constructor creates empty so it can be appended to at once.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaConfigAppSO : StagingObjectBase
    {
        public SdaConfigAppSO()
        {
            listSdaConfigAppExpression = new List<Expression<Func<SDA_CONFIG_APP, bool>>>();
        }

        public List<Expression<Func<SDA_CONFIG_APP, bool>>> listSdaConfigAppExpression { get; set; }
    }
}
