/*
 * Turns the filter fields set on a config-app filter into LINQ predicates over SDA_CONFIG_APP and
 * sort settings, packed into an SdaConfigAppSO for the data layer. Each field that has a value
 * adds one predicate to a shared list, which is then copied into the result. OrderProcessorBase
 * maps the requested order field and direction names. If anything throws, the error is logged and
 * the predicate list is replaced by a single test for ID equal to FilterBase.NEGATIVE_ID.
 */
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.Filter;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using LinqKit;

namespace SDA.MANAGER.Core.SdaConfigApp.Get
{
	public class SdaConfigAppFilterQuery : SdaConfigAppFilter
	{
	    public SdaConfigAppFilterQuery()
		{
            // Query appends to this list without clearing it, so each call adds its conditions to
            // those already there.
            listExpression = new List<System.Linq.Expressions.Expression<Func<SDA_CONFIG_APP, bool>>>();
            OrderProcess = new OrderProcessorBase();
        }

        internal SdaConfigAppSO Query()
        {
            SdaConfigAppSO result = new SdaConfigAppSO();
            try
            {
                
				// Null or empty fields add nothing; with no field set, the list stays empty.
				if (this.ID.HasValue)
                    listExpression.Add(o => o.ID == this.ID.Value);

                if (this.IS_ACTIVE.HasValue)
                    listExpression.Add(o => o.IS_ACTIVE == this.IS_ACTIVE.Value);

                if (this.CREATE_TIME_FROM.HasValue)
                    listExpression.Add(o => o.CREATE_TIME >= this.CREATE_TIME_FROM.Value);

                // The __GREATER and __LESS variants are strict comparisons, while the plain FROM
                // and TO ones are inclusive; setting both FROM and FROM__GREATER adds two
                // conditions.
                if (this.CREATE_TIME_FROM__GREATER.HasValue)
                    listExpression.Add(o => o.CREATE_TIME > this.CREATE_TIME_FROM__GREATER.Value);

                if (this.CREATE_TIME_TO.HasValue)
                    listExpression.Add(o => o.CREATE_TIME <= this.CREATE_TIME_TO.Value);

                if (this.CREATE_TIME_TO__LESS.HasValue)
                    listExpression.Add(o => o.CREATE_TIME < this.CREATE_TIME_TO__LESS.Value);

                if (this.MODIFY_TIME_FROM.HasValue)
                    listExpression.Add(o => o.MODIFY_TIME >= this.MODIFY_TIME_FROM.Value);

                if (this.MODIFY_TIME_FROM__GREATER.HasValue)
                    listExpression.Add(o => o.MODIFY_TIME > this.MODIFY_TIME_FROM__GREATER.Value);

                if (this.MODIFY_TIME_TO.HasValue)
                    listExpression.Add(o => o.MODIFY_TIME <= this.MODIFY_TIME_TO.Value);

                if (this.MODIFY_TIME_TO__LESS.HasValue)
                    listExpression.Add(o => o.MODIFY_TIME < this.MODIFY_TIME_TO__LESS.Value);
                    
                if (!string.IsNullOrEmpty(this.CREATOR))
                    listExpression.Add(o => o.CREATOR == this.CREATOR);

                if (!string.IsNullOrEmpty(this.MODIFIER))
                    listExpression.Add(o => o.MODIFIER == this.MODIFIER);

				if (!string.IsNullOrEmpty(this.GROUP_CODE))
                    listExpression.Add(o => o.GROUP_CODE == this.GROUP_CODE);

				// An empty IDs list is treated like null and adds no condition at all.
				if (this.IDs != null && this.IDs.Count > 0)
                    listExpression.Add(o => this.IDs.Contains(o.ID));

                if (!string.IsNullOrEmpty(this.APP_CODE))
                    listExpression.Add(o => o.APP_CODE == this.APP_CODE);

                // Rows whose APP_CODE is null or empty pass as well as rows equal to
                // APP_CODE_ACCEPT.
                if (!String.IsNullOrEmpty(this.APP_CODE_ACCEPT))
                    listExpression.Add(o => o.APP_CODE == null || o.APP_CODE == "" || o.APP_CODE == this.APP_CODE_ACCEPT);

                if (!string.IsNullOrEmpty(this.KEY))
                    listExpression.Add(o => o.KEY == this.KEY);

                if (this.MODULE_LINKSs != null && this.MODULE_LINKSs.Count > 0)
                {
                    // Starting from False lets each Or add one alternative; for items "a" and "b"
                    // the predicate is false OR contains "a" OR contains "b", so a row passes if
                    // MODULE_LINKS holds any item as a substring.
                    System.Linq.Expressions.Expression<Func<SDA_CONFIG_APP, bool>> QueryTreatmentModuleLinks = PredicateBuilder.False<SDA_CONFIG_APP>();
                    foreach (var item in this.MODULE_LINKSs)
                    {
                        // Copying the item into a local gives each lambda its own captured value.
                        string MODULE_LINKS = item;
                        QueryTreatmentModuleLinks = QueryTreatmentModuleLinks.Or(o => o.MODULE_LINKS.Contains(MODULE_LINKS));
                    }
                    listExpression.Add(QueryTreatmentModuleLinks);
                }

                if (!String.IsNullOrEmpty(this.KEY_WORD))
                {
                    // KEY_WORD is overwritten on the filter itself with its lowercased, trimmed
                    // form, so " Abc " becomes "abc" before the lambda captures it.
                    this.KEY_WORD = this.KEY_WORD.ToLower().Trim();
                    listExpression.Add(o => o.CREATOR.ToLower().Contains(this.KEY_WORD)
                    || o.MODIFIER.ToLower().Contains(this.KEY_WORD)
                    || o.APP_CODE.ToLower().Contains(this.KEY_WORD)
                    || o.MODULE_LINKS.ToLower().Contains(this.KEY_WORD)
                    || o.DESCRIPTION.ToLower().Contains(this.KEY_WORD)
                    || o.DEFAULT_VALUE.ToLower().Contains(this.KEY_WORD)
                    || o.VALUE_TYPE.ToLower().Contains(this.KEY_WORD)
                    || o.KEY.ToLower().Contains(this.KEY_WORD));
                }

                result.listSdaConfigAppExpression.AddRange(listExpression);

                result.OrderField = OrderProcess.GetOrderField<SDA_CONFIG_APP>(this.ORDER_FIELD);
                result.OrderDirection = OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Clearing first drops any conditions copied in before the failure.
                result.listSdaConfigAppExpression.Clear();
                result.listSdaConfigAppExpression.Add(o => o.ID == SDA.Filter.FilterBase.NEGATIVE_ID);
            }
            return result;
        }
	}
}
