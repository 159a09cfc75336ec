/*
 * Turns a config filter into the search object the DAO reads. The constructor starts an empty
 * condition list and an order processor. Query then adds an id-list condition, adds the conditions
 * to the search and resolves the sort field and direction. Query writes into both the condition
 * list and the order processor, so it needs the constructor's setup first.
 */
using Inventec.Common.Logging;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.MANAGER.Core.SdaConfig.Get
{
    public class SdaConfigFilterQuery : SdaConfigFilter
    {
        public SdaConfigFilterQuery()
            : base()
        {
            listExpression = new List<Expression<Func<SDA_CONFIG, bool>>>();
            OrderProcess = new OrderProcessorBase();
        }

        /// <summary>
        /// The records of the filter's ids, in the filter's order.
        /// </summary>
        internal SdaConfigSO Query()
        {
            SdaConfigSO search = new SdaConfigSO();
            try
            {
                // A null or empty id list adds no condition, while IDs [3, 7] matches only records
                // 3 and 7. The lambda captures this, so it reads IDs when the expression is
                // evaluated.
                if (this.IDs != null && this.IDs.Count > 0)
                    listExpression.Add(o => this.IDs.Contains(o.ID));
                search.listSdaConfigExpression.AddRange(listExpression);
                search.OrderField = OrderProcess.GetOrderField<SDA_CONFIG>(this.ORDER_FIELD);
                search.OrderDirection = OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // A query that failed to build finds nothing rather than everything.
                search.listSdaConfigExpression.Clear();
                search.listSdaConfigExpression.Add(o => o.ID == FilterBase.NEGATIVE_ID);
            }
            return search;
        }
    }
}
