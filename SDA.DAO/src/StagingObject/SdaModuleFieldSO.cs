/*
 * Holds predicates over SDA_MODULE_FIELD as expressions in a list that starts empty, so callers
 * can add filters without first creating it.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaModuleFieldSO : StagingObjectBase
    {
        public SdaModuleFieldSO()
        {
            listSdaModuleFieldExpression = new List<Expression<Func<SDA_MODULE_FIELD, bool>>>();
        }

        public List<Expression<Func<SDA_MODULE_FIELD, bool>>> listSdaModuleFieldExpression { get; set; }
    }
}
