/*
 * Converts a delete-data filter into the SdaDeleteDataSO search the DAO reads. The constructor
 * prepares a condition list and an order processor. Query adds an id-list condition, adds all
 * conditions to the search and resolves the sort field and direction, so it depends on that setup.
 */
using Inventec.Common.Logging;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.MANAGER.Core.SdaDeleteData.Get
{
    public class SdaDeleteDataFilterQuery : SdaDeleteDataFilter
    {
        public SdaDeleteDataFilterQuery()
            : base()
        {
            listExpression = new List<Expression<Func<SDA_DELETE_DATA, bool>>>();
            OrderProcess = new OrderProcessorBase();
        }

        /// <summary>
        /// The records of the filter's ids, in the filter's order.
        /// </summary>
        internal SdaDeleteDataSO Query()
        {
            SdaDeleteDataSO search = new SdaDeleteDataSO();
            try
            {
                // IDs [1, 8] limits the search to records 1 and 8; null or empty IDs leave it
                // unrestricted by id.
                if (this.IDs != null && this.IDs.Count > 0)
                    listExpression.Add(o => this.IDs.Contains(o.ID));
                search.listSdaDeleteDataExpression.AddRange(listExpression);
                search.OrderField = OrderProcess.GetOrderField<SDA_DELETE_DATA>(this.ORDER_FIELD);
                search.OrderDirection = OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // A query that failed to build finds nothing rather than everything.
                search.listSdaDeleteDataExpression.Clear();
                search.listSdaDeleteDataExpression.Add(o => o.ID == FilterBase.NEGATIVE_ID);
            }
            // After a caught failure the search is returned as well, carrying only the no-match
            // condition.
            return search;
        }
    }
}
