/*
 * Reads commune rows from the SDA_COMMUNE table and the V_SDA_COMMUNE view, opening a new
 * AppContext for each call. Each reader starts from the whole set and narrows it with every
 * expression in the search object's list: listSdaCommuneExpression for the table and
 * listVSdaCommuneExpression for the view. The list readers can also sort by a named property and
 * page by Start and Limit from CommonParam, and then they write the total filtered count back into
 * param.Count. The single-row readers match on ID or COMMUNE_CODE. On an error they log it and
 * return null, while the list readers return an empty result and set param.HasException.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.DAO.SdaCommune
{
    /// <summary>
    /// IsNotNull, IsGreaterThanZero, IsNotNullOrEmpty and Logging are called unqualified and come
    /// from EntityBase.
    /// </summary>
    class SdaCommuneGet : EntityBase
    {
        /// <summary>
        /// When param is null this returns an empty list without querying. The search object is
        /// dereferenced without a null check, so a null search lands in the catch and also gives an
        /// empty list with HasException set.
        /// </summary>
        public List<SDA.EFMODEL.DataModels.SDA_COMMUNE> Get(SdaCommuneSO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.SDA_COMMUNE> result = new List<SDA.EFMODEL.DataModels.SDA_COMMUNE>();
            try
            {
                if (IsNotNull(param))
                {
                    using (AppContext appContext = new AppContext())
                    {
                     IQueryable<SDA.EFMODEL.DataModels.SDA_COMMUNE> query =appContext.SDA_COMMUNE.AsQueryable();

					// Each Where is chained onto the query, so a row must satisfy every
					// expression. A null or empty list keeps every row.
					if (search.listSdaCommuneExpression != null && search.listSdaCommuneExpression.Count > 0)
					{ 
						foreach (System.Linq.Expressions.Expression<Func<SDA.EFMODEL.DataModels.SDA_COMMUNE, bool>> item in search.listSdaCommuneExpression)
						{
							query = query.Where(item);
						}
					}

					// Sorting and paging happen only when both OrderField and OrderDirection are
					// non-blank. Otherwise all matching rows come back unsorted and param.Count is
					// not touched.
					if (!String.IsNullOrWhiteSpace(search.OrderField) && !String.IsNullOrWhiteSpace(search.OrderDirection))
		            {
		                // If either Start or Limit is missing, the whole sorted result is returned
		                // and no count is taken.
		                if (param.Start == null || param.Limit == null)
		                {
		                    result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList<SDA.EFMODEL.DataModels.SDA_COMMUNE>();
		                }
		                else
		                {
		                    // The count runs on the filtered query before ordering, as its own
		                    // database call, so param.Count holds the total across all pages
		                    // rather than the size of this page.
		                    param.Count = query.Count();
		                    query = query.OrderByProperty(search.OrderField, search.OrderDirection);
		                    // With Count 8, Limit 10 and Start 0, every row fits on the first
		                    // page, so Skip and Take are left out. With Count 25, Start 10 and
		                    // Limit 10, the else branch returns rows 11 to 20.
		                    if (param.Count <= param.Limit && param.Start == 0)
		                    {
		                        result = query.ToList<SDA.EFMODEL.DataModels.SDA_COMMUNE>();
		                    }
		                    else
		                    {
		                        // The ?? 0 fallbacks are never used on this path, because Start
		                        // and Limit were both checked non-null above.
		                        result = query.Skip<SDA.EFMODEL.DataModels.SDA_COMMUNE>(param.Start ?? 0).Take<SDA.EFMODEL.DataModels.SDA_COMMUNE>(param.Limit ?? 0).ToList<SDA.EFMODEL.DataModels.SDA_COMMUNE>();
		                    }
		                }
		            }
		            else
		            {
		                result = query.ToList<SDA.EFMODEL.DataModels.SDA_COMMUNE>();
		            }
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                // Clearing drops any partly built result, so callers see an empty list together
                // with HasException.
                result.Clear();
            }
            return result;
        }
       
        /// <summary>
        /// An id of zero or below returns null without a query. The extra expressions can turn a
        /// matching id into null. No CommonParam is passed, so a null result can mean either not
        /// found or an error that was logged here.
        /// </summary>
        public SDA.EFMODEL.DataModels.SDA_COMMUNE GetById(long id, SdaCommuneSO search)
        {
            SDA.EFMODEL.DataModels.SDA_COMMUNE result = null;

            try
            {
                if (IsGreaterThanZero(id))
                {
                    using (AppContext appContext = new AppContext())
                    {
                    var query = appContext.SDA_COMMUNE.AsQueryable().Where(p => p.ID == id);

					if (search.listSdaCommuneExpression != null && search.listSdaCommuneExpression.Count > 0)
					{
						foreach (System.Linq.Expressions.Expression<Func<SDA.EFMODEL.DataModels.SDA_COMMUNE,bool>> item in search.listSdaCommuneExpression)
						{
							query = query.Where(item);
						}
					}
                    // SingleOrDefault throws if more than one row matches. That exception is
                    // caught, logged and turned into null.
                    result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }
       
        /// <summary>
        /// Same pattern as GetById, keyed on COMMUNE_CODE. A null or empty code returns null
        /// without a query. Codes that repeat make SingleOrDefault throw, which ends in null.
        /// </summary>
        public SDA.EFMODEL.DataModels.SDA_COMMUNE GetByCode(string code, SdaCommuneSO search)
        {
            SDA.EFMODEL.DataModels.SDA_COMMUNE result = null;
            
            try
            {
                if (IsNotNullOrEmpty(code))
                {
                    using (AppContext appContext = new AppContext())
                    {
                    var query = appContext.SDA_COMMUNE.AsQueryable()
                    .Where(p => p.COMMUNE_CODE == code);

					if (search.listSdaCommuneExpression != null && search.listSdaCommuneExpression.Count > 0)
					{
						foreach (System.Linq.Expressions.Expression<Func<SDA.EFMODEL.DataModels.SDA_COMMUNE,bool>> item in search.listSdaCommuneExpression)
						{
							query = query.Where(item);
						}
					}

                    result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                LogSystem.Error(ex);
                result = null;

            }
            return result;
        }
        
        /// <summary>
        /// Keys the rows from Get by COMMUNE_CODE, so the filtering, sorting and paging in search
        /// and param still apply. For a repeated code the first row wins and later ones are
        /// dropped.
        /// </summary>
        public Dictionary<string, SDA.EFMODEL.DataModels.SDA_COMMUNE> GetDicByCode(SdaCommuneSO search, CommonParam param)
        {
            Dictionary<string, SDA.EFMODEL.DataModels.SDA_COMMUNE> dicResult = new Dictionary<string, SDA.EFMODEL.DataModels.SDA_COMMUNE>();
            try
            {
                // Get catches its own errors and sets param.HasException, so a failed query
                // arrives here as an empty list rather than an exception.
                List<SDA.EFMODEL.DataModels.SDA_COMMUNE> listData = this.Get(search, param);
                if (listData != null && listData.Count > 0)
                {
                    foreach (var item in listData)
                    {
                        // A row with a null COMMUNE_CODE makes ContainsKey throw. The catch then
                        // empties the whole dictionary.
                        if (!dicResult.ContainsKey(item.COMMUNE_CODE))
                        {
                            dicResult.Add(item.COMMUNE_CODE, item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                dicResult.Clear();
            }

            return dicResult;
        }
        
        /// <summary>
        /// Mirrors Get, but reads V_SDA_COMMUNE and applies only listVSdaCommuneExpression. Any
        /// table expressions in the same search object are ignored here.
        /// </summary>
        public List<SDA.EFMODEL.DataModels.V_SDA_COMMUNE> GetView(SdaCommuneSO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.V_SDA_COMMUNE> result = new List<SDA.EFMODEL.DataModels.V_SDA_COMMUNE>();
            try
            {
                if (IsNotNull(param))
                {
                    using (AppContext appContext = new AppContext())
                    {
                     IQueryable<SDA.EFMODEL.DataModels.V_SDA_COMMUNE> query =appContext.V_SDA_COMMUNE.AsQueryable();

					if (search.listVSdaCommuneExpression != null && search.listVSdaCommuneExpression.Count > 0)
					{ 
						foreach (System.Linq.Expressions.Expression<Func<SDA.EFMODEL.DataModels.V_SDA_COMMUNE, bool>> item in search.listVSdaCommuneExpression)
						{
							query = query.Where(item);
						}
					}

					if (!String.IsNullOrWhiteSpace(search.OrderField) && !String.IsNullOrWhiteSpace(search.OrderDirection))
		            {
		                if (param.Start == null || param.Limit == null)
		                {
		                    result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList<SDA.EFMODEL.DataModels.V_SDA_COMMUNE>();
		                }
		                else
		                {
		                    // As in Get, the count covers the filtered view rows before paging, so
		                    // a caller can work out the number of pages.
		                    param.Count = query.Count();
		                    query = query.OrderByProperty(search.OrderField, search.OrderDirection);
		                    // Same first-page shortcut as in Get: when all counted rows fit within
		                    // Limit and Start is 0, everything is read in one query.
		                    if (param.Count <= param.Limit && param.Start == 0)
		                    {
		                        result = query.ToList<SDA.EFMODEL.DataModels.V_SDA_COMMUNE>();
		                    }
		                    else
		                    {
		                        result = query.Skip<SDA.EFMODEL.DataModels.V_SDA_COMMUNE>(param.Start ?? 0).Take<SDA.EFMODEL.DataModels.V_SDA_COMMUNE>(param.Limit ?? 0).ToList<SDA.EFMODEL.DataModels.V_SDA_COMMUNE>();
		                    }
		                }
		            }
		            else
		            {
		                result = query.ToList<SDA.EFMODEL.DataModels.V_SDA_COMMUNE>();
		            }
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                // A failure empties the list and sets HasException, which matches Get.
                result.Clear();
            }
            return result;
        }
       
        /// <summary>
        /// Looks up one view row by COMMUNE_CODE with the view expressions added. Null is returned
        /// for an empty code, for no match, for more than one match and for any caught error.
        /// </summary>
        public SDA.EFMODEL.DataModels.V_SDA_COMMUNE GetViewByCode(string code, SdaCommuneSO search)
        {
            SDA.EFMODEL.DataModels.V_SDA_COMMUNE result = null;
            
            try
            {
                if (IsNotNullOrEmpty(code))
                {
                    using (AppContext appContext = new AppContext())
                    {
                    var query = appContext.V_SDA_COMMUNE.AsQueryable()
                    .Where(p => p.COMMUNE_CODE == code);

					if (search.listVSdaCommuneExpression != null && search.listVSdaCommuneExpression.Count > 0)
					{
						foreach (System.Linq.Expressions.Expression<Func<SDA.EFMODEL.DataModels.V_SDA_COMMUNE,bool>> item in search.listVSdaCommuneExpression)
						{
							query = query.Where(item);
						}
					}

                    result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                LogSystem.Error(ex);
                result = null;

            }
            return result;
        }
        
        /// <summary>
        /// View counterpart of GetById. Ids of zero or below skip the query, and the filters from
        /// listVSdaCommuneExpression can hide a row that would otherwise match.
        /// </summary>
        public SDA.EFMODEL.DataModels.V_SDA_COMMUNE GetViewById(long id, SdaCommuneSO search)
        {
            SDA.EFMODEL.DataModels.V_SDA_COMMUNE result = null;

            try
            {
                if (IsGreaterThanZero(id))
                {
                    using (AppContext appContext = new AppContext())
                    {
                    var query = appContext.V_SDA_COMMUNE.AsQueryable().Where(p => p.ID == id);

					if (search.listVSdaCommuneExpression != null && search.listVSdaCommuneExpression.Count > 0)
					{
						foreach (System.Linq.Expressions.Expression<Func<SDA.EFMODEL.DataModels.V_SDA_COMMUNE,bool>> item in search.listVSdaCommuneExpression)
						{
							query = query.Where(item);
						}
					}
                    // More than one matching row makes SingleOrDefault throw. The catch below logs
                    // the id and search and returns null.
                    result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }
       
    }
}
