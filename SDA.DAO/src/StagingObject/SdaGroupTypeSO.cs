/*
 * Holds SDA_GROUP_TYPE predicates as expression trees; the constructor creates an empty list, so
 * appending to it needs no null check first.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaGroupTypeSO : StagingObjectBase
    {
        public SdaGroupTypeSO()
        {
            listSdaGroupTypeExpression = new List<Expression<Func<SDA_GROUP_TYPE, bool>>>();
        }

        public List<Expression<Func<SDA_GROUP_TYPE, bool>>> listSdaGroupTypeExpression { get; set; }
    }
}
