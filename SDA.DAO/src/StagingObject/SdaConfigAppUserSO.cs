/*
 * Keeps separate predicate lists for SDA_CONFIG_APP_USER and V_SDA_CONFIG_APP_USER, since an
 * expression typed on one entity cannot be applied to the other; both lists begin empty, so a new
 * instance carries no conditions.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaConfigAppUserSO : StagingObjectBase
    {
        public SdaConfigAppUserSO()
        {
            listSdaConfigAppUserExpression = new List<Expression<Func<SDA_CONFIG_APP_USER, bool>>>();
            listVSdaConfigAppUserExpression = new List<Expression<Func<V_SDA_CONFIG_APP_USER, bool>>>();
        }

        public List<Expression<Func<SDA_CONFIG_APP_USER, bool>>> listSdaConfigAppUserExpression { get; set; }

        public List<Expression<Func<V_SDA_CONFIG_APP_USER, bool>>> listVSdaConfigAppUserExpression { get; set; }
    }
}
