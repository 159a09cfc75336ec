/*
 * Produces the metadata search object from the filter. At most one id-list condition is appended
 * to the filter's expression list, which the constructor starts empty, and the sort field and
 * direction are translated by OrderProcess. If building throws, the error is logged and the search
 * holds only a negative-id condition.
 */
using Inventec.Common.Logging;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.MANAGER.Core.SdaMetadata.Get
{
    public class SdaMetadataFilterQuery : SdaMetadataFilter
    {
        public SdaMetadataFilterQuery()
            : base()
        {
            listExpression = new List<Expression<Func<SDA_METADATA, bool>>>();
            OrderProcess = new OrderProcessorBase();
        }

        /// <summary>
        /// The records of the filter's ids, in the filter's order.
        /// </summary>
        internal SdaMetadataSO Query()
        {
            SdaMetadataSO search = new SdaMetadataSO();
            try
            {
                // No condition is added for a null or empty list. The lambda captures this, so IDs
                // is read at evaluation time, not here.
                if (this.IDs != null && this.IDs.Count > 0)
                    listExpression.Add(o => this.IDs.Contains(o.ID));
                search.listSdaMetadataExpression.AddRange(listExpression);
                search.OrderField = OrderProcess.GetOrderField<SDA_METADATA>(this.ORDER_FIELD);
                search.OrderDirection = OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // A query that failed to build finds nothing rather than everything.
                search.listSdaMetadataExpression.Clear();
                search.listSdaMetadataExpression.Add(o => o.ID == FilterBase.NEGATIVE_ID);
            }
            return search;
        }
    }
}
