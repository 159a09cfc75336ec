/*
 * Turns a district view filter into a search over V_SDA_DISTRICT rows. It returns the same
 * SdaDistrictSO type as the record filter but keeps its conditions in the view list. The
 * constructor prepares the condition list and the order processor. Query adds one condition for
 * each set value, adds them to the search and resolves the sort field and direction against the
 * view type. A build failure is logged and leaves only an ID == NEGATIVE_ID condition.
 */
using Inventec.Common.Logging;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.MANAGER.Core.SdaDistrict.Get
{
    public class SdaDistrictViewFilterQuery : SdaDistrictViewFilter
    {
        public SdaDistrictViewFilterQuery()
            : base()
        {
            listExpression = new List<Expression<Func<V_SDA_DISTRICT, bool>>>();
            OrderProcess = new OrderProcessorBase();
        }

        /// <summary>
        /// One condition for each value that is set; the keyword matches any of the code, name,
        /// creator and modifier columns, ignoring case.
        /// </summary>
        internal SdaDistrictSO Query()
        {
            SdaDistrictSO search = new SdaDistrictSO();
            try
            {
                if (this.ID.HasValue)
                    listExpression.Add(o => o.ID == this.ID.Value);
                // IDs [3, 7] keeps rows 3 and 7; null or empty IDs add nothing.
                if (this.IDs != null && this.IDs.Count > 0)
                    listExpression.Add(o => this.IDs.Contains(o.ID));
                if (this.IS_ACTIVE.HasValue)
                    listExpression.Add(o => o.IS_ACTIVE == this.IS_ACTIVE.Value);
                // Both bounds are inclusive: FROM 100 and TO 200 keep a CREATE_TIME of 100 and 200
                // but not 201. The MODIFY_TIME bounds work the same way.
                if (this.CREATE_TIME_FROM.HasValue)
                    listExpression.Add(o => o.CREATE_TIME.Value >= this.CREATE_TIME_FROM.Value);
                if (this.CREATE_TIME_TO.HasValue)
                    listExpression.Add(o => o.CREATE_TIME.Value <= this.CREATE_TIME_TO.Value);
                if (this.MODIFY_TIME_FROM.HasValue)
                    listExpression.Add(o => o.MODIFY_TIME.Value >= this.MODIFY_TIME_FROM.Value);
                if (this.MODIFY_TIME_TO.HasValue)
                    listExpression.Add(o => o.MODIFY_TIME.Value <= this.MODIFY_TIME_TO.Value);
                if (!String.IsNullOrEmpty(this.CREATOR))
                    listExpression.Add(o => o.CREATOR == this.CREATOR);
                if (!String.IsNullOrEmpty(this.MODIFIER))
                    listExpression.Add(o => o.MODIFIER == this.MODIFIER);
                if (!String.IsNullOrEmpty(this.GROUP_CODE))
                    listExpression.Add(o => o.GROUP_CODE == this.GROUP_CODE);
                if (!String.IsNullOrEmpty(this.KEY_WORD))
                {
                    // KEY_WORD is overwritten on the filter with its lowered, trimmed form, so "
                    // AbC " becomes "abc" and stays that way for later reads.
                    this.KEY_WORD = this.KEY_WORD.ToLower().Trim();
                    // Besides the record filter's four columns, the view's PROVINCE_CODE and
                    // PROVINCE_NAME are searched, each lowered first.
                    listExpression.Add(o => o.CREATOR.ToLower().Contains(this.KEY_WORD) || o.MODIFIER.ToLower().Contains(this.KEY_WORD) || o.DISTRICT_CODE.ToLower().Contains(this.KEY_WORD) || o.DISTRICT_NAME.ToLower().Contains(this.KEY_WORD) || o.PROVINCE_CODE.ToLower().Contains(this.KEY_WORD) || o.PROVINCE_NAME.ToLower().Contains(this.KEY_WORD));
                }
                // The view list of the search object is filled, not listSdaDistrictExpression.
                search.listVSdaDistrictExpression.AddRange(listExpression);
                search.OrderField = OrderProcess.GetOrderField<V_SDA_DISTRICT>(this.ORDER_FIELD);
                search.OrderDirection = OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // A query that failed to build finds nothing rather than everything.
                search.listVSdaDistrictExpression.Clear();
                search.listVSdaDistrictExpression.Add(o => o.ID == FilterBase.NEGATIVE_ID);
            }
            return search;
        }
    }
}
