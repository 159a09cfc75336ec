/*
 * Holds two predicate lists, one for SDA_GROUP rows and one for V_SDA_GROUP rows, each typed to
 * its own entity and each created empty in the constructor.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaGroupSO : StagingObjectBase
    {
        public SdaGroupSO()
        {
            listSdaGroupExpression = new List<Expression<Func<SDA_GROUP, bool>>>();
            listVSdaGroupExpression = new List<Expression<Func<V_SDA_GROUP, bool>>>();
        }

        public List<Expression<Func<SDA_GROUP, bool>>> listSdaGroupExpression { get; set; }

        public List<Expression<Func<V_SDA_GROUP, bool>>> listVSdaGroupExpression { get; set; }
    }
}
