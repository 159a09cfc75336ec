/*
 * Turns a group filter into the search object the data layer reads with. An id-list condition is
 * appended to the filter's own expression list, and the order field and direction are resolved
 * through the OrderProcess that the constructor sets up. If any step throws, the error is logged
 * and the search keeps only a negative-id condition.
 */
using Inventec.Common.Logging;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.MANAGER.Core.SdaGroup.Get
{
    public class SdaGroupFilterQuery : SdaGroupFilter
    {
        public SdaGroupFilterQuery()
            : base()
        {
            listExpression = new List<Expression<Func<SDA_GROUP, bool>>>();
            OrderProcess = new OrderProcessorBase();
        }

        /// <summary>
        /// The records of the filter's ids, in the filter's order.
        /// </summary>
        internal SdaGroupSO Query()
        {
            SdaGroupSO search = new SdaGroupSO();
            try
            {
                // With IDs null or empty no id condition is added. The lambda captures this, so
                // IDs is read when the search is evaluated, not when the condition is added.
                if (this.IDs != null && this.IDs.Count > 0)
                    listExpression.Add(o => this.IDs.Contains(o.ID));
                search.listSdaGroupExpression.AddRange(listExpression);
                search.OrderField = OrderProcess.GetOrderField<SDA_GROUP>(this.ORDER_FIELD);
                search.OrderDirection = OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // A query that failed to build finds nothing rather than everything.
                search.listSdaGroupExpression.Clear();
                search.listSdaGroupExpression.Add(o => o.ID == FilterBase.NEGATIVE_ID);
            }
            return search;
        }
    }
}
