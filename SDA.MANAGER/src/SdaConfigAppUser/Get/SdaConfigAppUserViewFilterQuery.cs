/*
 * Builds a search over V_SDA_CONFIG_APP_USER rows from a view filter. It returns the same
 * SdaConfigAppUserSO type as the record filter but puts its conditions in that object's view list.
 * The constructor prepares the condition list and the order processor that Query then reads.
 */
using Inventec.Common.Logging;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.MANAGER.Core.SdaConfigAppUser.Get
{
    public class SdaConfigAppUserViewFilterQuery : SdaConfigAppUserViewFilter
    {
        public SdaConfigAppUserViewFilterQuery()
            : base()
        {
            listExpression = new List<Expression<Func<V_SDA_CONFIG_APP_USER, bool>>>();
            OrderProcess = new OrderProcessorBase();
        }

        /// <summary>
        /// The records of the filter's ids, in the filter's order.
        /// </summary>
        internal SdaConfigAppUserSO Query()
        {
            SdaConfigAppUserSO search = new SdaConfigAppUserSO();
            try
            {
                // With IDs [4] only view row 4 matches; empty or null IDs add nothing.
                if (this.IDs != null && this.IDs.Count > 0)
                    listExpression.Add(o => this.IDs.Contains(o.ID));
                // Conditions go to the view list of the search object, which is separate from the
                // record list that the plain filter fills.
                search.listVSdaConfigAppUserExpression.AddRange(listExpression);
                search.OrderField = OrderProcess.GetOrderField<V_SDA_CONFIG_APP_USER>(this.ORDER_FIELD);
                search.OrderDirection = OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // A query that failed to build finds nothing rather than everything.
                search.listVSdaConfigAppUserExpression.Clear();
                search.listVSdaConfigAppUserExpression.Add(o => o.ID == FilterBase.NEGATIVE_ID);
            }
            return search;
        }
    }
}
