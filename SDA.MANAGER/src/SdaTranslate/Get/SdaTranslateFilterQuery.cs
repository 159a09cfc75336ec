/*
 * Turns the filter's optional fields into predicate expressions over SDA_TRANSLATE rows, plus an
 * order field and direction, and packs them into a staging object for the data layer. Query reads
 * the inherited filter properties and adds one condition for each field that is set, then resolves
 * ordering through the order processor created in the constructor. On any exception it logs the
 * error and replaces every condition with a single match on NEGATIVE_ID.
 */
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.MANAGER.Core.SdaTranslate.Get
{
    public class SdaTranslateFilterQuery : SDA.Filter.SdaTranslateFilter
    {
        public SdaTranslateFilterQuery()
            : base()
        {
            // Query appends to listExpression and calls OrderProcess, so both must exist before it
            // runs, which only this constructor ensures here.
            this.listExpression = new List<System.Linq.Expressions.Expression<Func<SDA.EFMODEL.DataModels.SDA_TRANSLATE, bool>>>();
            this.OrderProcess = new OrderProcessorBase();
        }

        internal SDA.DAO.StagingObject.SdaTranslateSO Query()
        {
            SDA.DAO.StagingObject.SdaTranslateSO search = new SDA.DAO.StagingObject.SdaTranslateSO();
            try
            {
                // Each lambda captures this, so the filter value is read when the expression is
                // evaluated, not when it is added.
                if (this.ID.HasValue) listExpression.Add(o => o.ID == this.ID.Value);

                if (this.IS_ACTIVE.HasValue) listExpression.Add(o => o.IS_ACTIVE == this.IS_ACTIVE.Value);

                // FROM and TO bounds are inclusive, while __GREATER and __LESS are strict; setting
                // both FROM and FROM__GREATER adds both conditions.
                if (this.CREATE_TIME_FROM.HasValue) listExpression.Add(o => o.CREATE_TIME >= this.CREATE_TIME_FROM.Value);
                if (this.CREATE_TIME_FROM__GREATER.HasValue) listExpression.Add(o => o.CREATE_TIME > this.CREATE_TIME_FROM__GREATER.Value);
                if (this.CREATE_TIME_TO.HasValue) listExpression.Add(o => o.CREATE_TIME <= this.CREATE_TIME_TO.Value);
                if (this.CREATE_TIME_TO__LESS.HasValue) listExpression.Add(o => o.CREATE_TIME < this.CREATE_TIME_TO__LESS.Value);

                if (this.MODIFY_TIME_FROM.HasValue) listExpression.Add(o => o.MODIFY_TIME >= this.MODIFY_TIME_FROM.Value);
                if (this.MODIFY_TIME_FROM__GREATER.HasValue) listExpression.Add(o => o.MODIFY_TIME > this.MODIFY_TIME_FROM__GREATER.Value);
                if (this.MODIFY_TIME_TO.HasValue) listExpression.Add(o => o.MODIFY_TIME <= this.MODIFY_TIME_TO.Value);
                if (this.MODIFY_TIME_TO__LESS.HasValue) listExpression.Add(o => o.MODIFY_TIME < this.MODIFY_TIME_TO__LESS.Value);

                // IsNullOrEmpty treats an empty string as unset, so it never filters for empty
                // CREATOR values.
                if (!String.IsNullOrEmpty(this.CREATOR)) listExpression.Add(o => o.CREATOR == this.CREATOR);

                if (!String.IsNullOrEmpty(this.MODIFIER)) listExpression.Add(o => o.MODIFIER == this.MODIFIER);

                if (!String.IsNullOrEmpty(this.GROUP_CODE)) listExpression.Add(o => o.GROUP_CODE == this.GROUP_CODE);

                // A null or empty IDs list adds no condition at all, rather than matching nothing.
                if (this.IDs != null && this.IDs.Count > 0) listExpression.Add(o => this.IDs.Contains(o.ID));

                if (this.LANGUAGE_ID.HasValue) listExpression.Add(o => o.LANGUAGE_ID == this.LANGUAGE_ID.Value);

                if (!String.IsNullOrEmpty(this.SCHEMA)) listExpression.Add(o => o.SCHEMA == this.SCHEMA);
                if (!String.IsNullOrEmpty(this.TABLE_NAME)) listExpression.Add(o => o.TABLE_NAME == this.TABLE_NAME);
                                
                if (!String.IsNullOrEmpty(this.KEY_WORD))
                {
                    // The keyword is lowered and trimmed in place, changing the filter's own
                    // property; for example " Abc " becomes "abc", and since each column is also
                    // lowered, a row matches when any of the ten columns contains it regardless of
                    // case.
                    this.KEY_WORD = this.KEY_WORD.ToLower().Trim();
                    listExpression.Add(o
                        => o.CREATOR.ToLower().Contains(this.KEY_WORD)
                        || o.MODIFIER.ToLower().Contains(this.KEY_WORD)
                        || o.FIND_COLUMN_NAME_ONE.ToLower().Contains(this.KEY_WORD)
                        || o.FIND_COLUMN_NAME_TWO.ToLower().Contains(this.KEY_WORD)
                        || o.FIND_DATA_CODE_ONE.ToLower().Contains(this.KEY_WORD)
                        || o.FIND_DATA_CODE_TWO.ToLower().Contains(this.KEY_WORD)
                        || o.SCHEMA.ToLower().Contains(this.KEY_WORD)
                        || o.TABLE_NAME.ToLower().Contains(this.KEY_WORD)
                        || o.UPDATE_COLUMN_NAME.ToLower().Contains(this.KEY_WORD)
                        || o.UPDATE_DATA_VALUE.ToLower().Contains(this.KEY_WORD)
                        );
                }

                // Conditions reach the staging object only after all of them are built.
                search.listSdaTranslateExpression.AddRange(listExpression);
                // ORDER_FIELD and ORDER_DIRECTION are turned into an order field and direction by
                // OrderProcessorBase, with the field resolved against the SDA_TRANSLATE type.
                search.OrderField = OrderProcess.GetOrderField<SDA.EFMODEL.DataModels.SDA_TRANSLATE>(this.ORDER_FIELD);
                search.OrderDirection = OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Clearing drops any conditions already copied, leaving only the NEGATIVE_ID
                // match, while any order values set before the failure stay in place.
                search.listSdaTranslateExpression.Clear();
                search.listSdaTranslateExpression.Add(o => o.ID == SDA.Filter.FilterBase.NEGATIVE_ID);
            }
            return search;
        }
    }
}
