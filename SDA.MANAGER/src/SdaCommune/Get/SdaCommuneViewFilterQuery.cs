/*
 * Turns the optional values set on a commune view filter into a list of predicates over
 * V_SDA_COMMUNE and hands them, with the resolved sort field and direction, to a SdaCommuneSO. The
 * constructor prepares the predicate list and order processor that Query later fills and reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaCommune.Get
{
    public class SdaCommuneViewFilterQuery : SdaCommuneViewFilter
    {
        public SdaCommuneViewFilterQuery()
            : base()
        {
            // Query appends to this list on every call, so a second call on the same instance adds
            // each condition again.
            this.listExpression = new List<System.Linq.Expressions.Expression<Func<V_SDA_COMMUNE, bool>>>();
            this.OrderProcess = new OrderProcessorBase();
        }

        internal SdaCommuneSO Query()
        {
            SdaCommuneSO resultSO = new SdaCommuneSO();
            try
            {
				// Only values that are set add a predicate; nulls, empty strings and an empty IDs
				// list add nothing, and both time bounds are inclusive.
				if (this.ID.HasValue) 
				    listExpression.Add(o => o.ID == this.ID.Value);
				if (this.IS_ACTIVE.HasValue) 
				    listExpression.Add(o => o.IS_ACTIVE == this.IS_ACTIVE.Value);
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
				if (this.IDs != null && this.IDs.Count > 0) 
				    listExpression.Add(o => this.IDs.Contains(o.ID));
				if (this.DISTRICT_ID.HasValue) 
				    listExpression.Add(o => o.DISTRICT_ID == this.DISTRICT_ID);
				if (!String.IsNullOrEmpty(this.KEY_WORD)) 
				{
				    // The keyword is trimmed and lowercased in place on the filter, so " Ha "
				    // becomes "ha", then matched as a substring of any of eleven lowercased text
				    // columns.
				    this.KEY_WORD = this.KEY_WORD.ToLower().Trim();
				    listExpression.Add(o => (o.CREATOR.ToLower().Contains(this.KEY_WORD) || o.MODIFIER.ToLower().Contains(this.KEY_WORD) || o.COMMUNE_CODE.ToLower().Contains(this.KEY_WORD) || o.COMMUNE_NAME.ToLower().Contains(this.KEY_WORD) || o.INITIAL_NAME.ToLower().Contains(this.KEY_WORD) || o.SEARCH_CODE.ToLower().Contains(this.KEY_WORD) || o.DISTRICT_CODE.ToLower().Contains(this.KEY_WORD) || o.DISTRICT_NAME.ToLower().Contains(this.KEY_WORD) || o.DISTRICT_INITIAL_NAME.ToLower().Contains(this.KEY_WORD) || o.ID_PATH.ToLower().Contains(this.KEY_WORD) || o.CODE_PATH.ToLower().Contains(this.KEY_WORD)));
				}
                resultSO.listVSdaCommuneExpression.AddRange(this.listExpression);
                
                // Sort settings are resolved through OrderProcessorBase against the V_SDA_COMMUNE
                // type.
                resultSO.OrderField = this.OrderProcess.GetOrderField<V_SDA_COMMUNE>(this.ORDER_FIELD);
                resultSO.OrderDirection = this.OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // On failure the built conditions are dropped and replaced by a single ID test
                // against FilterBase.NEGATIVE_ID, so the result never carries an empty filter.
                resultSO.listVSdaCommuneExpression.Clear();
                resultSO.listVSdaCommuneExpression.Add(o => o.ID == FilterBase.NEGATIVE_ID);
            }
            return resultSO;
        }
    }
}
