/*
 * Turns the set fields of a commune-map filter into a staging object that holds a list of
 * predicates on SDA_COMMUNE_MAP, plus a sort field and direction resolved from the request. Each
 * filter field that is set adds one predicate. Query only gathers these predicates into the
 * staging object and does not run them. If anything throws, the error is logged and the gathered
 * predicates are replaced by a single ID check against FilterBase.NEGATIVE_ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SDA.MANAGER.Base;
using Inventec.Common.Logging;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.Filter;

namespace SDA.MANAGER.Core.SdaCommuneMap.Get
{
    public class SdaCommuneMapFilterQuery : SdaCommuneMapFilter
    {
        public SdaCommuneMapFilterQuery()
        {
            // Query appends to this list and never clears it, so calling Query twice on the same
            // instance copies the earlier predicates again.
            listExpression = new List<Expression<Func<SDA_COMMUNE_MAP, bool>>>();
            OrderProcess = new OrderProcessorBase();
        }

        internal SdaCommuneMapSO Query()
        {
            SdaCommuneMapSO so = new SdaCommuneMapSO();
            try
            {
                #region Common Filter

                if (this.ID.HasValue)
                {
                    // The lambda captures this, so the ID it compares against is read when the
                    // expression is evaluated, not when it is added.
                    listExpression.Add(o => o.ID == this.ID.Value);
                }

                if (this.IS_ACTIVE.HasValue)
                {
                    listExpression.Add(o => o.IS_ACTIVE == this.IS_ACTIVE.Value);
                }
                
                // The inclusive (FROM/TO) and strict (__GREATER/__LESS) bounds are independent, so
                // if both kinds are set, both predicates are added.
                if (this.CREATE_TIME_FROM.HasValue)
                {
                    listExpression.Add(o => o.CREATE_TIME >= this.CREATE_TIME_FROM.Value);
                }

                if (this.CREATE_TIME_FROM__GREATER.HasValue)
                {
                    listExpression.Add(o => o.CREATE_TIME > this.CREATE_TIME_FROM__GREATER.Value);
                }

                if (this.CREATE_TIME_TO.HasValue)
                {
                    listExpression.Add(o => o.CREATE_TIME <= this.CREATE_TIME_TO.Value);
                }

                if (this.CREATE_TIME_TO__LESS.HasValue)
                {
                    listExpression.Add(o => o.CREATE_TIME < this.CREATE_TIME_TO__LESS.Value);
                }

                if (this.MODIFY_TIME_FROM.HasValue)
                {
                    listExpression.Add(o => o.MODIFY_TIME >= this.MODIFY_TIME_FROM.Value);
                }

                if (this.MODIFY_TIME_FROM__GREATER.HasValue)
                {
                    listExpression.Add(o => o.MODIFY_TIME > this.MODIFY_TIME_FROM__GREATER.Value);
                }

                if (this.MODIFY_TIME_TO.HasValue)
                {
                    listExpression.Add(o => o.MODIFY_TIME <= this.MODIFY_TIME_TO.Value);
                }

                if (this.MODIFY_TIME_TO__LESS.HasValue)
                {
                    listExpression.Add(o => o.MODIFY_TIME < this.MODIFY_TIME_TO__LESS.Value);
                }

				// A null or empty string counts as unset, so these filters cannot select rows
				// whose value is an empty string.
				if (!String.IsNullOrEmpty(CREATOR))
				{
					listExpression.Add(o => o.CREATOR == CREATOR);
				}

				if (!String.IsNullOrEmpty(MODIFIER))
				{
					listExpression.Add(o => o.MODIFIER == MODIFIER);
				}

				if (!String.IsNullOrEmpty(GROUP_CODE))
				{
					listExpression.Add(o => o.GROUP_CODE == GROUP_CODE);
				}
                

                // A null or empty IDs list adds no predicate, so it leaves the query unrestricted
                // rather than matching nothing.
                if (this.IDs != null && this.IDs.Count > 0)
                {
                    listExpression.Add(o => this.IDs.Contains(o.ID));
                }

                if (!String.IsNullOrEmpty(KEY_WORD))
                {
                    // KEY_WORD is overwritten on the filter itself, so " Ha " becomes "ha" and
                    // stays that way after Query. A keyword made only of spaces trims to "", and
                    // Contains("") matches every row.
                    KEY_WORD = KEY_WORD.ToLower().Trim();
                    // A row matches if any one of the eight columns contains the keyword after
                    // lowercasing.
                    listExpression.Add(o => o.CREATOR.ToLower().Contains(KEY_WORD) || o.MODIFIER.ToLower().Contains(KEY_WORD) || o.COMMUNE_CODE.ToLower().Contains(KEY_WORD) || o.PARTNER_CODE.ToLower().Contains(KEY_WORD) || o.PARTNER_PROVINCE_CODE.ToLower().Contains(KEY_WORD) || o.PARTNER_DISTRICT_CODE.ToLower().Contains(KEY_WORD) || o.PARTNER_COMMUNE_CODE.ToLower().Contains(KEY_WORD) || o.PARTNER_COMMUNE_NAME.ToLower().Contains(KEY_WORD));
                }

				// These are whole-value equality checks, unlike the substring search on the same
				// partner columns above.
				if (!String.IsNullOrEmpty(PARTNER_CODE__EXACT))
				{
					listExpression.Add(o => o.PARTNER_CODE == this.PARTNER_CODE__EXACT);
				}
				if (!String.IsNullOrEmpty(PARTNER_PROVINCE_CODE__EXACT))
				{
					listExpression.Add(o => o.PARTNER_PROVINCE_CODE == this.PARTNER_PROVINCE_CODE__EXACT);
				}
				if (!String.IsNullOrEmpty(PARTNER_DISTRICT_CODE__EXACT))
				{
					listExpression.Add(o => o.PARTNER_DISTRICT_CODE == this.PARTNER_DISTRICT_CODE__EXACT);
				}
				if (!String.IsNullOrEmpty(PARTNER_COMMUNE_CODE__EXACT))
				{
					listExpression.Add(o => o.PARTNER_COMMUNE_CODE == this.PARTNER_COMMUNE_CODE__EXACT);
				}
				if (!String.IsNullOrEmpty(COMMUNE_CODE__EXACT))
				{
					listExpression.Add(o => o.COMMUNE_CODE == this.COMMUNE_CODE__EXACT);
				}

                #endregion
                if (listExpression != null && listExpression.Count > 0)
                    so.listSdaCommuneMapExpression.AddRange(listExpression);
                so.OrderField = OrderProcess.GetOrderField<SDA_COMMUNE_MAP>(this.ORDER_FIELD);
                so.OrderDirection = OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // The partial list is cleared so that no half-built set of predicates is returned.
                so.listSdaCommuneMapExpression.Clear();
                so.listSdaCommuneMapExpression.Add(o => o.ID == FilterBase.NEGATIVE_ID);
            }
            // The staging object is returned on both the success path and the exception path.
            return so;
        }
    }
}
