/*
 * Holds two predicate lists, one for SDA_COMMUNE rows and one for V_SDA_COMMUNE rows, each typed
 * to its own row class; both start empty so callers can add to either one directly.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaCommuneSO : StagingObjectBase
    {
        public SdaCommuneSO()
        {
            listSdaCommuneExpression = new List<Expression<Func<SDA_COMMUNE, bool>>>();
            listVSdaCommuneExpression = new List<Expression<Func<V_SDA_COMMUNE, bool>>>();
        }

        public List<Expression<Func<SDA_COMMUNE, bool>>> listSdaCommuneExpression { get; set; }

        public List<Expression<Func<V_SDA_COMMUNE, bool>>> listVSdaCommuneExpression { get; set; }
    }
}
