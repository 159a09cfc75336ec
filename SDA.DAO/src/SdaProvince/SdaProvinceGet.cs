/*
 * Reads province records, either as V_SDA_PROVINCE view rows or as SDA_PROVINCE table rows,
 * filtered by the expression lists carried in SdaProvinceSO. The list methods chain every
 * expression, can sort by a named field and can page through CommonParam Start and Limit, writing
 * the total match count back into param. The single-record lookups add a code or id filter on top
 * of the same expressions. Each query method opens its own AppContext, disposed before it returns,
 * and turns any exception into a log entry plus an empty list or null. GetDicByCode builds on Get
 * and indexes its rows by PROVINCE_CODE.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.DAO.SdaProvince
{
    class SdaProvinceGet : Inventec.Core.EntityBase
    {
        /// <summary>
        /// If the IsNotNull check on param fails, no query runs and the empty list created below is
        /// returned, so callers cannot tell a missing param from an empty match set.
        /// </summary>
        public List<V_SDA_PROVINCE> GetView(SdaProvinceSO search, CommonParam param)
        {
            List<V_SDA_PROVINCE> result = new List<V_SDA_PROVINCE>();
            if (IsNotNull(param))
            {
                try
                {
                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_PROVINCE.AsQueryable();

                        // Each expression is chained with Where, so the rows must satisfy all of
                        // them; a null or empty list leaves the query unfiltered.
                        if (search.listVSdaProvinceExpression != null && search.listVSdaProvinceExpression.Count > 0)
                            foreach (var item in search.listVSdaProvinceExpression)
                                query = query.Where(item);

                        // Sorting and paging both need a non-blank OrderField and OrderDirection;
                        // otherwise every filtered row is returned unsorted, Start and Limit are
                        // ignored and param.Count is not set.
                        if (!string.IsNullOrWhiteSpace(search.OrderField) && !string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            // Without both Start and Limit the whole sorted result is returned and
                            // param.Count is left as it was.
                            if (param.Start == null || param.Limit == null)
                            {
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // The count is taken on the filtered query before Skip and Take,
                                // so it is the total number of matches rather than the page size,
                                // which lets the caller work out how many pages exist.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // Example: with Count 8, Limit 10 and Start 0, all 8 rows come
                                // back in one call; with Count 25, Start 10 and Limit 10, Skip and
                                // Take return rows 11 to 20; with Count 25 and Start 0, the first
                                // 10 rows are returned.
                                if (param.Count <= param.Limit && param.Start == 0)
                                {
                                    result = query.ToList();
                                }
                                else
                                {
                                    result = query.Skip(param.Start.Value).Take(param.Limit.Value).ToList();
                                }
                            }
                        }
                        else
                            result = query.ToList();
                    }
                }
                catch (Exception ex)
                {
                    // HasException is the only sign of failure the caller gets, because the
                    // returned list is empty just as it would be for no matches.
                    param.HasException = true;
                    Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                    LogSystem.Error(ex);
                    // Clear makes sure the caller gets an empty list, not a partial one, after any
                    // failure.
                    result.Clear();
                }
            }
            return result;
        }

        /// <summary>
        /// A null or empty code returns null without opening a context; the caller's view
        /// expressions narrow the code match further.
        /// </summary>
        public V_SDA_PROVINCE GetViewByCode(string code, SdaProvinceSO search)
        {
            V_SDA_PROVINCE result = null;
            if (IsNotNullOrEmpty(code))
            {
                try
                {
                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_PROVINCE.AsQueryable();
                        query = query.Where(p => p.PROVINCE_CODE == code);
                        if (search.listVSdaProvinceExpression != null && search.listVSdaProvinceExpression.Count > 0)
                            foreach (var item in search.listVSdaProvinceExpression)
                                query = query.Where(item);

                        // SingleOrDefault gives null when nothing matches and throws when several
                        // rows share the code; the catch below logs that case and returns null as
                        // well.
                        result = query.SingleOrDefault();
                    }
                }
                catch (Exception ex)
                {
                    Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                    LogSystem.Error(ex);
                    // These lookups take no CommonParam, so a failure looks the same to the caller
                    // as a missing record; only the log tells them apart.
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// The IsGreaterThanZero check on id screens out zero and negative ids, which return null
        /// with no query.
        /// </summary>
        public V_SDA_PROVINCE GetViewById(long id, SdaProvinceSO search)
        {
            V_SDA_PROVINCE result = null;
            if (IsGreaterThanZero(id))
            {
                try
                {
                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_PROVINCE.Where(p => p.ID == id);
                        if (search.listVSdaProvinceExpression != null && search.listVSdaProvinceExpression.Count > 0)
                            foreach (var item in search.listVSdaProvinceExpression)
                                query = query.Where(item);
                        // More than one row for the id throws inside SingleOrDefault and ends up
                        // as a logged null.
                        result = query.SingleOrDefault();
                    }
                }
                catch (Exception ex)
                {
                    Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                    LogSystem.Error(ex);
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Same filtering, sorting, paging and error handling as GetView, but over the SDA_PROVINCE
        /// table and using listSdaProvinceExpression instead of the view expression list.
        /// </summary>
        public List<SDA_PROVINCE> Get(SdaProvinceSO search, CommonParam param)
        {
            List<SDA_PROVINCE> result = new List<SDA_PROVINCE>();
            if (IsNotNull(param))
            {
                try
                {
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_PROVINCE.AsQueryable();

                        if (search.listSdaProvinceExpression != null && search.listSdaProvinceExpression.Count > 0)
                            foreach (var item in search.listSdaProvinceExpression)
                                query = query.Where(item);

                        if (!string.IsNullOrWhiteSpace(search.OrderField) && !string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            if (param.Start == null || param.Limit == null)
                            {
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // Counted before ordering and paging, so param.Count holds the
                                // total number of filtered rows.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                if (param.Count <= param.Limit && param.Start == 0)
                                {
                                    result = query.ToList();
                                }
                                else
                                {
                                    result = query.Skip(param.Start.Value).Take(param.Limit.Value).ToList();
                                }
                            }
                        }
                        else
                            result = query.ToList();
                    }
                }
                catch (Exception ex)
                {
                    param.HasException = true;
                    Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                    LogSystem.Error(ex);
                    result.Clear();
                }
            }
            return result;
        }

        /// <summary>
        /// A null or empty code returns null; otherwise at most one table row may match the code
        /// plus the caller's expressions.
        /// </summary>
        public SDA_PROVINCE GetByCode(string code, SdaProvinceSO search)
        {
            SDA_PROVINCE result = null;
            if (IsNotNullOrEmpty(code))
            {
                try
                {
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_PROVINCE.AsQueryable().Where(p => p.PROVINCE_CODE == code);
                        if (search.listSdaProvinceExpression != null && search.listSdaProvinceExpression.Count > 0)
                            foreach (var item in search.listSdaProvinceExpression)
                                query = query.Where(item);

                        // No match gives null; several matches throw, and the catch turns that
                        // into a logged null.
                        result = query.SingleOrDefault();
                    }
                }
                catch (Exception ex)
                {
                    Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                    LogSystem.Error(ex);
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// The id must pass IsGreaterThanZero, and the table expressions apply on top of the id
        /// match.
        /// </summary>
        public SDA_PROVINCE GetById(long id, SdaProvinceSO search)
        {
            SDA_PROVINCE result = null;
            if (IsGreaterThanZero(id))
            {
                try
                {
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_PROVINCE.AsQueryable().Where(p => p.ID == id);
                        if (search.listSdaProvinceExpression != null && search.listSdaProvinceExpression.Count > 0)
                            foreach (var item in search.listSdaProvinceExpression)
                                query = query.Where(item);

                        result = query.SingleOrDefault();
                    }
                }
                catch (Exception ex)
                {
                    Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                    LogSystem.Error(ex);
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same search and param as Get, so with a sort order and paging set, only the
        /// rows of the requested page end up in the dictionary.
        /// </summary>
        public Dictionary<string, SDA_PROVINCE> GetDicByCode(SdaProvinceSO search, CommonParam param)
        {
            Dictionary<string, SDA_PROVINCE> result = new Dictionary<string, SDA_PROVINCE>();
            try
            {
                // Get already catches its own errors, sets param.HasException and returns an empty
                // list, so a query failure yields an empty dictionary rather than reaching this
                // catch.
                List<SDA_PROVINCE> lstObj = this.Get(search, param);
                if (lstObj != null)
                {
                    foreach (SDA_PROVINCE sdaProvince in lstObj)
                    {
                        // When several rows share a code, the first one in the list order from Get
                        // is kept and later ones are dropped; for example, two rows with code "A"
                        // give a single entry holding the earlier row.
                        if (!result.ContainsKey(sdaProvince.PROVINCE_CODE))
                        {
                            // A row with a null PROVINCE_CODE makes the dictionary throw
                            // ArgumentNullException, which the catch below turns into an empty
                            // result with HasException set.
                            result.Add(sdaProvince.PROVINCE_CODE, sdaProvince);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                // The dictionary is emptied so that a failure part way through does not return a
                // partial map.
                result.Clear();
            }
            return result;
        }
    }
}
