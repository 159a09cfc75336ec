/*
 * Keeps separate predicate lists for SDA_NATIONAL and V_SDA_NATIONAL, each bound to its own row
 * type so that filters for one cannot be mixed into the other; both are created empty.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaNationalSO : StagingObjectBase
    {
        public SdaNationalSO()
        {
            listSdaNationalExpression = new List<Expression<Func<SDA_NATIONAL, bool>>>();
            listVSdaNationalExpression = new List<Expression<Func<V_SDA_NATIONAL, bool>>>();
        }

        public List<Expression<Func<SDA_NATIONAL, bool>>> listSdaNationalExpression { get; set; }

        public List<Expression<Func<V_SDA_NATIONAL, bool>>> listVSdaNationalExpression { get; set; }
    }
}
