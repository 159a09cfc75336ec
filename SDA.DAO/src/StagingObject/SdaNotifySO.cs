/*
 * Carries conditions on SDA_NOTIFY rows; the list starts empty, so callers can append without a
 * null check.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaNotifySO : StagingObjectBase
    {
        public SdaNotifySO()
        {
            // The setter can still replace this list, even with null.
            listSdaNotifyExpression = new List<Expression<Func<SDA_NOTIFY, bool>>>();
        }

        public List<Expression<Func<SDA_NOTIFY, bool>>> listSdaNotifyExpression { get; set; }
    }
}
