/*
 * Builds Entity Framework queries over SDA_ETHNIC and opens a new AppContext for each call. Each
 * query method ANDs the caller's expressions from search.listSdaEthnicExpression onto its own base
 * filter. Get adds optional ordering and paging driven by param, and fills in the total count.
 * GetDicByCode reuses Get and indexes its rows by ethnic code.
 */
using Inventec.Core;
using Inventec.Common.Logging;
using SDA.DAO.Base;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace SDA.DAO.SdaEthnic
{
    /// <summary>
    /// Read queries for ethnic records. Any failure is logged and returns an empty list or null;
    /// the list reads also set param.HasException, so callers can tell an error from no match.
    /// </summary>
    class SdaEthnicGet : EntityBase
    {
        /// <summary>
        /// Sorting and paging happen only when both OrderField and OrderDirection are non-blank;
        /// otherwise Start and Limit are ignored and param.Count is left untouched.
        /// </summary>
        public List<SDA_ETHNIC> Get(SdaEthnicSO search, CommonParam param)
        {
            List<SDA_ETHNIC> result = new List<SDA_ETHNIC>();
            try
            {
                bool valid = true;
                valid = valid && IsNotNull(param);
                // A null param skips the query entirely and yields an empty list.
                if (valid)
                {
                    using (var appContext = new AppContext())
                    {
                        var query = appContext.SDA_ETHNIC.AsQueryable();
                        if (search.listSdaEthnicExpression != null && search.listSdaEthnicExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaEthnicExpression)
                            {
                                // Each Where is chained onto the previous one, so the expressions
                                // combine with AND; nothing runs in the database until Count or
                                // ToList.
                                query = query.Where(item);
                            }
                        }
                        if (!String.IsNullOrWhiteSpace(search.OrderField) && !String.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            if (!param.Start.HasValue || !param.Limit.HasValue)
                            {
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // Counts every row that passes the filters before paging, so
                                // callers learn the full total, not just the page size.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // For example, 8 matches with Start 0 and Limit 10 return all 8
                                // without Skip/Take. 25 matches with Start 10 and Limit 10 skip 10
                                // rows and return rows 11 to 20.
                                if (param.Count <= param.Limit.Value && param.Start.Value == 0)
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
                        {
                            result = query.ToList();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Rows already loaded are dropped, so a failed call never hands back partial data.
                result.Clear();
            }
            return result;
        }

        public SDA_ETHNIC GetById(long id, SdaEthnicSO search)
        {
            SDA_ETHNIC result = null;
            try
            {
                bool valid = true;
                valid = valid && IsGreaterThanZero(id);
                if (valid)
                {
                    using (var appContext = new AppContext())
                    {
                        // The ID filter is applied first, and extra expressions can only narrow it
                        // further. A row that fails them comes back as null.
                        var query = appContext.SDA_ETHNIC.Where(p => p.ID == id).AsQueryable();
                        if (search.listSdaEthnicExpression != null && search.listSdaEthnicExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaEthnicExpression)
                            {
                                query = query.Where(item);
                            }
                        }
                        // SingleOrDefault returns null when nothing matches and throws on more
                        // than one match; the catch turns that throw into null.
                        result = query.SingleOrDefault();
                    }
                }

            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = null;
            }
            return result; 
        }

        public SDA_ETHNIC GetByCode(string code, SdaEthnicSO search)
        {
            SDA_ETHNIC result = null;
            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(code);
                if (valid)
                {
                    using (var appContext = new AppContext())
                    {
                        // A null or empty code is rejected before any query and returns null.
                        // Other codes are matched by equality exactly as given.
                        var query = appContext.SDA_ETHNIC.Where(p => p.ETHNIC_CODE == code).AsQueryable();
                        if (search.listSdaEthnicExpression != null && search.listSdaEthnicExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaEthnicExpression)
                            {
                                query = query.Where(item);
                            }
                        }
                        // If two rows share this code, SingleOrDefault throws, and the method logs
                        // the error and returns null instead of picking one row.
                        result = query.SingleOrDefault();
                    }
                }

            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = null;
            }
            return result;
        }

        public Dictionary<string, SDA_ETHNIC> GetDicByCode(SdaEthnicSO search, CommonParam param)
        {
            Dictionary<string, SDA_ETHNIC> result = new Dictionary<string, SDA_ETHNIC>();
            try
            {
                // On failure Get has already set param.HasException and returns an empty list, so
                // the dictionary is then empty too.
                var data = this.Get(search, param);
                if (data != null)
                {
                    foreach (var item in data)
                    {
                        // Only the first row per code, in Get's order, is kept; later duplicates
                        // are skipped silently. A null ETHNIC_CODE makes ContainsKey throw, which
                        // sends the call to the catch.
                        if (!result.ContainsKey(item.ETHNIC_CODE))
                        {
                            result.Add(item.ETHNIC_CODE, item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }
        }
}
