/*
 * Reads SDA_CONFIG_APP rows for a search object whose expression list is appended to the query as
 * Where clauses. Get builds the filtered query, sorts by a named field and direction when both are
 * given, and pages with param.Start and param.Limit, writing the total into param.Count. GetById
 * and GetByCode apply the same expressions on top of a fixed match. GetDicByCode reuses Get and
 * keys the rows by KEY. On error, the collection methods return an empty result and the single-row
 * methods return null.
 */
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SDA.DAO.StagingObject;
using Inventec.Core;
using Inventec.Common.Logging;

namespace SDA.DAO.SdaConfigApp
{
    class SdaConfigAppGet : EntityBase
    {
        public List<SDA_CONFIG_APP> Get(SdaConfigAppSO search, CommonParam param)
        {
            List<SDA_CONFIG_APP> result = new List<SDA_CONFIG_APP>();
            try
            {
                bool valid = true;
                // If param is null, the empty list is returned without querying.
                valid = valid && this.IsNotNull(param);
                if (valid)
                {
                    using (AppContext tmpdb = new AppContext())
                    {
                        //Query tren class EF
                        var listRaw = tmpdb.SDA_CONFIG_APP.AsQueryable();

                        //Search db nếu có
                        if (search.listSdaConfigAppExpression != null && search.listSdaConfigAppExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaConfigAppExpression)
                            {
                                // Each expression narrows the query further, so the results must
                                // satisfy all of them.
                                listRaw = listRaw.Where(item);
                            }
                        }

                        //filter db nếu có
                        if (!String.IsNullOrWhiteSpace(search.OrderField) && !String.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            // Paging happens only when both Start and Limit are set. Otherwise
                            // every sorted row is returned and param.Count is left untouched.
                            if (param.Start == null || param.Limit == null)
                            {
                                result = listRaw.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // The count is taken before sorting and paging, so it reflects the
                                // whole filtered set for the caller's pager.
                                param.Count = listRaw.Select(r => r).Count();
                                listRaw = listRaw.OrderByProperty(search.OrderField, search.OrderDirection);
                                // When everything fits on the first page, Skip and Take are
                                // skipped. For example, Count 8, Limit 10 and Start 0 returns all
                                // 8 rows. With Start 20 and Limit 10, rows 21 to 30 are returned.
                                if (param.Count <= param.Limit && (param.Start == 0 || param.Start == null))
                                {
                                    result = listRaw.ToList();
                                }
                                else
                                    result = listRaw.Skip((int)param.Start).Take(param.Limit ?? 0).ToList();
                            }
                        }
                        else
                        {
                            // Without both an order field and a direction, neither sorting nor
                            // paging is applied even if Start and Limit are set, and param.Count
                            // is not set.
                            result = listRaw.ToList();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Flags the exception for the caller and clears any partial result, so a failure
                // always yields an empty list.
                param.HasException = true;
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }

        public SDA_CONFIG_APP GetById(long id, SdaConfigAppSO search)
        {
            SDA_CONFIG_APP result = null;
            try
            {
                bool valid = true;
                // An ID of zero or less returns null without querying.
                valid = valid && this.IsGreaterThanZero(id);

                if (valid)
                {
                    using (AppContext tmpdb = new AppContext())
                    {
                        //Query tren class EF
                        var query = tmpdb.SDA_CONFIG_APP.Where(p => p.ID == id).AsQueryable();

                        //Search db nếu có
                        if (search.listSdaConfigAppExpression != null && search.listSdaConfigAppExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaConfigAppExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // Returns null when no row matches, including when an added expression
                        // filters the row out. More than one match throws, which is caught and
                        // also yields null.
                        result = query.SingleOrDefault();

                    }
                }
            }
            catch (Exception ex)
            {
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }

        public SDA_CONFIG_APP GetByCode(string code, SdaConfigAppSO search)
        {
            SDA_CONFIG_APP result = null;
            try
            {
                bool valid = true;
                // A null or empty code returns null without querying.
                valid = valid && this.IsNotNullOrEmpty(code);
                if (valid)
                {
                    using (AppContext tmpdb = new AppContext())
                    {
                        //Query tren class EF
                        var query = tmpdb.SDA_CONFIG_APP.Where(p => p.KEY == code).AsQueryable();

                        //Search db nếu có
                        if (search.listSdaConfigAppExpression != null && search.listSdaConfigAppExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaConfigAppExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // If several rows share this KEY, SingleOrDefault throws. The error is
                        // logged and null is returned instead of either row.
                        result = query.SingleOrDefault();

                    }
                }
            }
            catch (Exception ex)
            {
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }

        public Dictionary<string, SDA_CONFIG_APP> GetDicByCode(SdaConfigAppSO search, CommonParam param)
        {
            Dictionary<string, SDA_CONFIG_APP> result = new Dictionary<string, SDA_CONFIG_APP>();
            try
            {
                var dicChucNang = this.Get(search, param);
                if (dicChucNang != null)
                {
                    foreach (var item in dicChucNang)
                    {
                        // The first row for each KEY wins and later rows with the same KEY are
                        // dropped, so the order Get returns decides which row is kept. A null KEY
                        // makes the dictionary throw, which ends in an empty result.
                        if (!result.ContainsKey(item.KEY))
                        {
                            result.Add(item.KEY, item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }

    }
}
