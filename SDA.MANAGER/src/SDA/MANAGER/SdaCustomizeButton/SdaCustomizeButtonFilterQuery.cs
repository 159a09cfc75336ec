/*
 * Builds the predicate list that the data layer uses to select customize buttons from the filter's
 * optional criteria. The constructor starts an empty list. Query appends one lambda for each
 * criterion that is set, copies the list and the ordering into a new staging object, and returns
 * it.
 */
using SDA.Filter;
using System;
using System.Collections.Generic;
using System.Linq;
using SDA.EFMODEL.DataModels;
using Inventec.Common.Logging;

namespace SDA.MANAGER.SdaCustomizeButton
{
	public class SdaCustomizeButtonFilterQuery : SdaCustomizeButtonFilter
    {
		/// <summary>
		/// The list is created here because Query only appends to it.
		/// </summary>
		public SdaCustomizeButtonFilterQuery():base()
		{
			this.listSdaCustomizeButtonExpression = new List<System.Linq.Expressions.Expression<Func<SDA_CUSTOMIZE_BUTTON, bool>>>();
		}
		
		/// <summary>
		/// Each call appends to the same instance list, so calling Query twice on one filter
		/// repeats earlier predicates. The lambdas capture this, so they read the filter fields
		/// when they are evaluated.
		/// </summary>
		internal DAO.StagingObject.SdaCustomizeButtonSO Query()
		{
			DAO.StagingObject.SdaCustomizeButtonSO StagingObject = new DAO.StagingObject.SdaCustomizeButtonSO();
			
			try
			{
				if (this.ID.HasValue)
					this.listSdaCustomizeButtonExpression.Add(o => o.ID == this.ID.Value);
                if (this.IDs != null)
                    listSdaCustomizeButtonExpression.Add(o => this.IDs.Contains(o.ID));
				if (this.IS_ACTIVE.HasValue)
					this.listSdaCustomizeButtonExpression.Add(o => o.IS_ACTIVE == this.IS_ACTIVE.Value);
				if (this.CREATE_TIME_FROM.HasValue)
					this.listSdaCustomizeButtonExpression.Add(o => o.CREATE_TIME.Value >= this.CREATE_TIME_FROM.Value);
				if (this.CREATE_TIME_TO.HasValue)
					this.listSdaCustomizeButtonExpression.Add(o => o.CREATE_TIME.Value <= this.CREATE_TIME_TO.Value);
				if (this.MODIFY_TIME_FROM.HasValue)
					this.listSdaCustomizeButtonExpression.Add(o => o.MODIFY_TIME.Value >= this.MODIFY_TIME_FROM.Value);
				if (this.MODIFY_TIME_TO.HasValue)
					this.listSdaCustomizeButtonExpression.Add(o => o.MODIFY_TIME.Value <= this.MODIFY_TIME_TO.Value);
				if (!String.IsNullOrEmpty(this.CREATOR))
					this.listSdaCustomizeButtonExpression.Add(o => o.CREATOR == this.CREATOR);
				if (!String.IsNullOrEmpty(this.MODIFIER))
					this.listSdaCustomizeButtonExpression.Add(o => o.MODIFIER == this.MODIFIER);
				if (!String.IsNullOrEmpty(this.GROUP_CODE))
					this.listSdaCustomizeButtonExpression.Add(o => o.GROUP_CODE == this.GROUP_CODE);
                if (this.IDs != null)
                    listSdaCustomizeButtonExpression.Add(o => this.IDs.Contains(o.ID));
               
                if (!String.IsNullOrEmpty(this.KEY_WORD))
                {
                    // The keyword is normalized in place, so " Save " becomes "save". The
                    // predicate compares it with lowercased column values, which makes the match
                    // case-insensitive.
                    this.KEY_WORD = this.KEY_WORD.ToLower().Trim();
                    this.listSdaCustomizeButtonExpression.Add(o => o.CREATOR.ToLower().Contains(this.KEY_WORD) || o.MODIFIER.ToLower().Contains(this.KEY_WORD) || o.APP_CODE.ToLower().Contains(this.KEY_WORD)
                        || o.BUTTON_CODE.ToLower().Contains(this.KEY_WORD) || o.BUTTON_PATH.ToLower().Contains(this.KEY_WORD) || o.MODULE_LINK.ToLower().Contains(this.KEY_WORD));
                }
				if (!String.IsNullOrEmpty(this.APP_CODE__EXACT))
					this.listSdaCustomizeButtonExpression.Add(o => o.APP_CODE == this.APP_CODE__EXACT);
				// Whitespace-only values are skipped here and for branch code, while the app code
				// check above skips only null or empty.
				if (!String.IsNullOrWhiteSpace(this.MODULE_LINK__EXACT))
					this.listSdaCustomizeButtonExpression.Add(o => o.MODULE_LINK == this.MODULE_LINK__EXACT);
				if (!String.IsNullOrWhiteSpace(this.BRANCH_CODE__EXACT))
					this.listSdaCustomizeButtonExpression.Add(o => o.BRANCH_CODE == this.BRANCH_CODE__EXACT);

				StagingObject.listSdaCustomizeButtonExpression.AddRange(listSdaCustomizeButtonExpression);

				// Ordering is passed through unchanged.
				StagingObject.OrderField = ORDER_FIELD;
				StagingObject.OrderDirection = ORDER_DIRECTION;

			}
			catch (Exception ex)
			{
				// On any failure the collected predicates are discarded and replaced by a single
				// match on NEGATIVE_ID. The caller therefore still receives a staging object with
				// a predicate rather than an empty list.
				LogSystem.Error(ex);
				StagingObject.listSdaCustomizeButtonExpression.Clear();
				StagingObject.listSdaCustomizeButtonExpression.Add(o => o.ID == NEGATIVE_ID);
			}
			return StagingObject;
		}
	}
}
