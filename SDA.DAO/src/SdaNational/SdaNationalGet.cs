/*
 * Reads national records from the SDA_NATIONAL table and the V_SDA_NATIONAL view, opening a new
 * AppContext for each call and applying every filter expression carried by the SdaNationalSO
 * search object. The list methods can order results by a field name and direction given as
 * strings. When CommonParam also carries Start and Limit, they record the total match count and
 * return one page. Single-row lookups by id or code add the caller's filters on top of the key.
 * GetDicByCode reuses Get and keys its rows by NATIONAL_CODE. Failures are logged together with
 * the inputs, and the caller gets an empty or null result.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Inventec.Common.Logging;
using System.Linq.Expressions;
using SDA.DAO.StagingObject;
using SDA.DAO.Base;

namespace SDA.DAO.SdaNational
{
    class SdaNationalGet : EntityBase
    {
        /// <summary>
        /// Returns filtered table rows. Paging happens only when OrderField and OrderDirection are
        /// both non-blank and param has both Start and Limit. Otherwise Start and Limit are ignored
        /// and param.Count is left as it was.
        /// </summary>
        public List<SDA.EFMODEL.DataModels.SDA_NATIONAL> Get(SdaNationalSO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.SDA_NATIONAL> result = new List<SDA.EFMODEL.DataModels.SDA_NATIONAL>();

            try
            {
                bool valid = true;
                // A null param makes valid false, so the database is never queried and the empty
                // list is returned. The search object is not checked: a null search throws inside
                // the try and ends in the catch.
                valid = valid && IsNotNull(param);
                if (valid)
                {
                    // Every branch below materializes rows with ToList or Count, so the query runs
                    // before the context is disposed at the end of this block.
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_NATIONAL.AsQueryable();

                        if (search.listSdaNationalExpression != null && search.listSdaNationalExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaNationalExpression)
                            {
                                // Each expression is applied as another Where, so the filters are
                                // combined with AND. Nothing runs against the database until
                                // ToList or Count.
                                query = query.Where(item);
                            }
                        }

                        // If either the order field or the order direction is blank, the rows come
                        // back in the order the database returns them, with no paging.
                        if (string.IsNullOrWhiteSpace(search.OrderField) || string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            result = query.ToList();

                        }
                        else
                        {
                            // Ordering was asked for but no page window was, so every matching row
                            // is returned in sorted order.
                            if (param.Start == null || param.Limit == null)
                            {
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // The count covers the filtered query before Skip and Take, so it
                                // is the total number of matches. For example, it is 230 even
                                // though only one page is returned.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // A first page that already holds everything skips Skip and Take.
                                // For example, Count 15, Start 0 and Limit 20 return all 15 rows.
                                // Count 230, Start 40 and Limit 20 take the else branch and return
                                // rows 41 to 60.
                                if (param.Count <= param.Limit && (param.Start.Value == 0))
                                {
                                    result = query.ToList();
                                }
                                else
                                {
                                    // Start is a row offset, not a page number.
                                    result = query.Skip(param.Start.Value).Take(param.Limit.Value).ToList();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An empty list is also a normal "no matches" result, so HasException is how
                // callers can tell that a failure happened.
                param.HasException = true;
                base.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), EntityBase.LogType.Error);
                LogSystem.Error(ex);
                // Ensures the caller receives an empty list rather than any rows gathered before
                // the failure.
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// Returns null when id is zero or negative, when no row has this ID and also passes every
        /// filter in listSdaNationalExpression, or when the query fails.
        /// </summary>
        public SDA.EFMODEL.DataModels.SDA_NATIONAL GetById(long id, SdaNationalSO search)
        {
            SDA.EFMODEL.DataModels.SDA_NATIONAL result = null;

            try
            {
                bool valid = true;
                valid = valid && IsGreaterThanZero(id);

                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_NATIONAL.AsQueryable().Where(p => p.ID == id);

                        if (search.listSdaNationalExpression != null && search.listSdaNationalExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaNationalExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // SingleOrDefault returns null for no match. If more than one row matches,
                        // it throws, and the catch below turns that into null as well.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                // No CommonParam is passed in, so null is the only failure signal, and it looks
                // the same as "not found".
                base.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), EntityBase.LogType.Error);
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Matches NATIONAL_CODE by equality with the given code. A null or empty code returns null
        /// without querying the database.
        /// </summary>
        public SDA.EFMODEL.DataModels.SDA_NATIONAL GetByCode(string code, SdaNationalSO search)
        {
            SDA.EFMODEL.DataModels.SDA_NATIONAL result = null;

            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(code);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_NATIONAL.AsQueryable().Where(p => p.NATIONAL_CODE == code);

                        if (search.listSdaNationalExpression != null && search.listSdaNationalExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaNationalExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // If two rows share this code and both pass the filters, SingleOrDefault
                        // throws and the method returns null instead of either row.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                base.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), EntityBase.LogType.Error);
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Ordering and paging work exactly as in Get, so only the rows of the current page end up
        /// in the dictionary. When several rows share a code, the first one in list order is kept
        /// and the later ones are skipped.
        /// </summary>
        public Dictionary<string, SDA.EFMODEL.DataModels.SDA_NATIONAL> GetDicByCode(SdaNationalSO search, CommonParam param)
        {
            Dictionary<string, SDA.EFMODEL.DataModels.SDA_NATIONAL> result = new Dictionary<string, SDA.EFMODEL.DataModels.SDA_NATIONAL>();

            try
            {
                // Get catches its own errors: it sets param.HasException and returns an empty
                // list, so in that case the dictionary simply stays empty.
                var list = Get(search, param);

                if (list != null)
                    foreach (var item in list)
                    {
                        // A null NATIONAL_CODE makes ContainsKey throw. The catch then empties the
                        // whole dictionary, not just the entry with the bad key.
                        if (!result.ContainsKey(item.NATIONAL_CODE))
                        {
                            result.Add(item.NATIONAL_CODE, item);
                        }
                    }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                base.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), EntityBase.LogType.Error);
                LogSystem.Error(ex);
                // Clear discards any entries added before the failure, so the result is all or
                // nothing.
                result.Clear();
            }

            return result;
        }

        /// <summary>
        /// Same flow as Get, but it reads the V_SDA_NATIONAL view and applies only
        /// listVSdaNationalExpression. Any filters in listSdaNationalExpression have no effect
        /// here.
        /// </summary>
        public List<SDA.EFMODEL.DataModels.V_SDA_NATIONAL> GetView(SdaNationalSO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.V_SDA_NATIONAL> result = new List<SDA.EFMODEL.DataModels.V_SDA_NATIONAL>();

            try
            {
                bool valid = true;
                valid = valid && IsNotNull(param);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_NATIONAL.AsQueryable();

                        if (search.listVSdaNationalExpression != null && search.listVSdaNationalExpression.Count > 0)
                        {
                            foreach (var item in search.listVSdaNationalExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // As in Get, a blank order field or direction disables both sorting and
                        // paging.
                        if (string.IsNullOrWhiteSpace(search.OrderField) || string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            result = query.ToList();

                        }
                        else
                        {
                            if (param.Start == null || param.Limit == null)
                            {
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // Counted before ordering and paging, so param.Count is the total
                                // number of view rows that pass the filters.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // The whole ordered result is returned when it fits in the first
                                // page. Otherwise Start rows are skipped and at most Limit rows
                                // are taken.
                                if (param.Count <= param.Limit && (param.Start.Value == 0))
                                {
                                    result = query.ToList();
                                }
                                else
                                {
                                    result = query.Skip(param.Start.Value).Take(param.Limit.Value).ToList();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Flags the failure for the caller, who otherwise sees only an empty list.
                param.HasException = true;
                base.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), EntityBase.LogType.Error);
                LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// Looks up a view row by NATIONAL_CODE, narrowed further by the view filter list. A null
        /// or empty code returns null without querying.
        /// </summary>
        public SDA.EFMODEL.DataModels.V_SDA_NATIONAL GetViewByCode(string code, SdaNationalSO search)
        {
            SDA.EFMODEL.DataModels.V_SDA_NATIONAL result = null;

            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(code);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_NATIONAL.AsQueryable().Where(p => p.NATIONAL_CODE == code);

                        if (search.listVSdaNationalExpression != null && search.listVSdaNationalExpression.Count > 0)
                        {
                            foreach (var item in search.listVSdaNationalExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // Returns null for no match, and also for several matches, because
                        // SingleOrDefault throws and the catch absorbs it.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the inputs are logged. The caller receives null and gets no error flag.
                base.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), EntityBase.LogType.Error);
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// View counterpart of GetById. An id of zero or less returns null without opening a
        /// context, and only listVSdaNationalExpression is applied on top of the ID match.
        /// </summary>
        public SDA.EFMODEL.DataModels.V_SDA_NATIONAL GetViewById(long id, SdaNationalSO search)
        {
            SDA.EFMODEL.DataModels.V_SDA_NATIONAL result = null;

            try
            {
                bool valid = true;
                valid = valid && IsGreaterThanZero(id);

                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_NATIONAL.AsQueryable().Where(p => p.ID == id);

                        if (search.listVSdaNationalExpression != null && search.listVSdaNationalExpression.Count > 0)
                        {
                            foreach (var item in search.listVSdaNationalExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // Zero matches give null. More than one match makes SingleOrDefault throw,
                        // which also ends in null after logging.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                base.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), EntityBase.LogType.Error);
                LogSystem.Error(ex);
                // A failed query and a missing row both return null, so callers cannot tell them
                // apart from the result alone.
                result = null;
            }
            return result;
        }
    }
}
