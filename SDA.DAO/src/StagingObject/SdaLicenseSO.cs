/*
 * Staging object with one list of SDA_LICENSE predicates, set to an empty list at construction so
 * callers can append straight away.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaLicenseSO : StagingObjectBase
    {
        public SdaLicenseSO()
        {
            listSdaLicenseExpression = new List<Expression<Func<SDA_LICENSE, bool>>>();
        }

        public List<Expression<Func<SDA_LICENSE, bool>>> listSdaLicenseExpression { get; set; }
    }
}
