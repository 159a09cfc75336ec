/*
 * Carries expression filters for SDA_EVENT_LOG queries; the list is allocated empty up front so
 * callers can add conditions directly.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaEventLogSO : StagingObjectBase
    {
        public SdaEventLogSO()
        {
            listSdaEventLogExpression = new List<Expression<Func<SDA_EVENT_LOG, bool>>>();
        }

        public List<Expression<Func<SDA_EVENT_LOG, bool>>> listSdaEventLogExpression { get; set; }
    }
}
