/*
 * Gathers conditions on SDA_SQL rows; the constructor creates the list empty so appending needs no
 * null check.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaSqlSO : StagingObjectBase
    {
        public SdaSqlSO()
        {
            listSdaSqlExpression = new List<Expression<Func<SDA_SQL, bool>>>();
        }

        public List<Expression<Func<SDA_SQL, bool>>> listSdaSqlExpression { get; set; }
    }
}
