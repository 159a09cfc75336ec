/*
 * Turns the filter values inherited from SdaEventLogFilter into LINQ predicate expressions over
 * SDA_EVENT_LOG, plus an order field and direction, packed into a SdaEventLogSO staging object.
 * The constructor prepares an empty expression list and an order processor. Query then appends one
 * predicate for each filter value that is set, copies them into the result and resolves the
 * ordering. If any step throws, the error is logged and the result's predicates are replaced by a
 * single ID comparison against NEGATIVE_ID.
 */
using Inventec.Common.Logging;
using SDA.Filter;
using System;

namespace SDA.MANAGER.Core.SdaEventLog.Get
{
    public class SdaEventLogFilterQuery : SdaEventLogFilter
    {
        public SdaEventLogFilterQuery()
            : base()
        {
            // The list starts empty here and only grows inside Query, which adds to it on every
            // call and copies its contents into each result.
            this.listExpression = new System.Collections.Generic.List<System.Linq.Expressions.Expression<Func<EFMODEL.DataModels.SDA_EVENT_LOG, bool>>>();
            this.OrderProcess = new Base.OrderProcessorBase();
        }

        internal DAO.StagingObject.SdaEventLogSO Query()
        {
            DAO.StagingObject.SdaEventLogSO result = new DAO.StagingObject.SdaEventLogSO();
            try
            {
                // Only filters that carry a value add a predicate: unset nullable fields, null or
                // empty strings and a null or empty IDs list are skipped, so a blank filter yields
                // an empty predicate list.
                if (this.ID.HasValue)
                {
                    // Each lambda captures this rather than the value, so the field is read when
                    // the expression is evaluated, not when it is added.
                    this.listExpression.Add(data => data.ID == this.ID.Value);
                }
                if (this.IS_ACTIVE.HasValue)
                {
                    this.listExpression.Add(data => data.IS_ACTIVE == this.IS_ACTIVE.Value);
                }
                if (this.CREATE_TIME_FROM.HasValue)
                {
                    this.listExpression.Add(data => data.CREATE_TIME >= this.CREATE_TIME_FROM.Value);
                }
                if (this.CREATE_TIME_TO.HasValue)
                {
                    this.listExpression.Add(data => data.CREATE_TIME <= this.CREATE_TIME_TO.Value);
                }
                if (this.MODIFY_TIME_FROM.HasValue)
                {
                    this.listExpression.Add(data => data.MODIFY_TIME >= this.MODIFY_TIME_FROM.Value);
                }
                if (this.MODIFY_TIME_TO.HasValue)
                {
                    this.listExpression.Add(data => data.MODIFY_TIME <= this.MODIFY_TIME_TO.Value);
                }
                if (!String.IsNullOrEmpty(this.CREATOR))
                {
                    this.listExpression.Add(data => data.CREATOR == this.CREATOR);
                }
                if (!String.IsNullOrEmpty(this.MODIFIER))
                {
                    this.listExpression.Add(data => data.MODIFIER == this.MODIFIER);
                }
                if (!String.IsNullOrEmpty(this.GROUP_CODE))
                {
                    this.listExpression.Add(data => data.GROUP_CODE == this.GROUP_CODE);
                }
                // An empty IDs list counts as no filter at all, not as a filter that matches
                // nothing.
                if (this.IDs != null && this.IDs.Count > 0)
                {
                    this.listExpression.Add(data => this.IDs.Contains(data.ID));
                }

                if (!String.IsNullOrEmpty(this.LOGIN_NAME))
                {
                    this.listExpression.Add(data => data.LOGIN_NAME == this.LOGIN_NAME);
                }

                if (!String.IsNullOrEmpty(this.KEY_WORD))
                {
                    // The keyword is normalized in place, so " Abc " becomes "abc" and the
                    // property keeps that value after Query returns. Lowercasing both sides makes
                    // the Contains match case-insensitive across the five columns, any one of
                    // which may match.
                    this.KEY_WORD = this.KEY_WORD.ToLower().Trim();
                    this.listExpression.Add(data => data.CREATOR.ToLower().Contains(this.KEY_WORD)
                        || data.MODIFIER.ToLower().Contains(this.KEY_WORD) || data.LOGIN_NAME.ToLower().Contains(this.KEY_WORD)
                        || data.IP.ToLower().Contains(this.KEY_WORD) || data.DESCRIPTION.ToLower().Contains(this.KEY_WORD));
                }

                if (this.CREATE_DATE_FROM != null)
                {
                    this.listExpression.Add(data => data.CREATE_DATE >= this.CREATE_DATE_FROM);
                }

                if (this.CREATE_DATE_TO != null)
                {
                    this.listExpression.Add(data => data.CREATE_DATE <= this.CREATE_DATE_TO);
                }

                if (this.EVENT_TIME_FROM != null)
                {
                    this.listExpression.Add(data => data.EVENT_TIME >= this.EVENT_TIME_FROM);
                }

                if (this.EVENT_TIME_TO != null)
                {
                    this.listExpression.Add(data => data.EVENT_TIME <= this.EVENT_TIME_TO);
                }

                if (this.EVENT_DATE.HasValue)
                {
                    this.listExpression.Add(data => data.EVENT_DATE == this.EVENT_DATE);
                }

                if (this.EVENT_MONTH.HasValue)
                {
                    this.listExpression.Add(data => data.EVENT_MONTH == this.EVENT_MONTH);
                }

                if (!String.IsNullOrEmpty(this.DESCRIPTION))
                {
                    // Normalized in place like KEY_WORD, and applied as a separate
                    // case-insensitive substring predicate on DESCRIPTION alone.
                    this.DESCRIPTION = this.DESCRIPTION.ToLower().Trim();
                    this.listExpression.Add(data => data.DESCRIPTION.ToLower().Contains(this.DESCRIPTION));
                }

                if (this.EVENT_DATE_FROM != null)
                {
                    this.listExpression.Add(data => data.EVENT_DATE >= this.EVENT_DATE_FROM);
                }

                if (this.EVENT_DATE_TO != null)
                {
                    this.listExpression.Add(data => data.EVENT_DATE <= this.EVENT_DATE_TO);
                }

                // The staging object receives a copy of the accumulated predicates rather than the
                // list instance itself.
                result.listSdaEventLogExpression.AddRange(this.listExpression);

                // The requested field name is resolved against the SDA_EVENT_LOG type by the order
                // processor.
                result.OrderField = this.OrderProcess.GetOrderField<EFMODEL.DataModels.SDA_EVENT_LOG>(this.ORDER_FIELD);
                result.OrderDirection = this.OrderProcess.GetOrderDirection(this.ORDER_DIRECTION);
            }

            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // Discards any predicates already copied before the failure, so a partial filter
                // is never returned.
                result.listSdaEventLogExpression.Clear();
                result.listSdaEventLogExpression.Add(data => data.ID == NEGATIVE_ID);
            }
            return result;
        }
    }
}
