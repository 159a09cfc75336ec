/*
 * Holds two separate lists of conditions, one on the SDA_PROVINCE table type and one on the
 * V_SDA_PROVINCE view type; both start empty.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaProvinceSO : StagingObjectBase
    {
        public SdaProvinceSO()
        {
            listSdaProvinceExpression = new List<Expression<Func<SDA_PROVINCE, bool>>>();
            listVSdaProvinceExpression = new List<Expression<Func<V_SDA_PROVINCE, bool>>>();
        }

        public List<Expression<Func<SDA_PROVINCE, bool>>> listSdaProvinceExpression { get; set; }

        /// <summary>
        /// Typed on V_SDA_PROVINCE, so these conditions cannot be mixed into the table list above.
        /// </summary>
        public List<Expression<Func<V_SDA_PROVINCE, bool>>> listVSdaProvinceExpression { get; set; }
    }
}
