/*
 * Staging object holding SDA_ETHNIC predicates as expressions, with the list created empty so a
 * new instance carries no filter.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaEthnicSO : StagingObjectBase
    {
        public SdaEthnicSO()
        {
            listSdaEthnicExpression = new List<Expression<Func<SDA_ETHNIC, bool>>>();
        }

        public List<Expression<Func<SDA_ETHNIC, bool>>> listSdaEthnicExpression { get; set; }
    }
}
