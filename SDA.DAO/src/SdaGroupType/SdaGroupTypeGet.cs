/*
 * Reads SDA_GROUP_TYPE rows for a search object whose listSdaGroupTypeExpression filters are
 * applied in order as Where clauses. Get can sort and page the result, and records the total row
 * count in param. GetById and GetByCode return a single match, and GetDicByCode builds on Get to
 * index the rows by code. Each method opens its own AppContext, logs and swallows exceptions, and
 * returns an empty collection or null on failure.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using Oracle.ManagedDataAccess.Client;
using SDA.DAO.Base;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.DAO.SdaGroupType
{
    internal class SdaGroupTypeGet : EntityBase
    {
        public List<SDA_GROUP_TYPE> Get(SdaGroupTypeSO search, CommonParam param)
        {
            List<SDA_GROUP_TYPE> result = new List<SDA_GROUP_TYPE>();
            try
            {
                // With a null param nothing is queried and an empty list comes back.
                if (IsNotNull(param))
                {
                    using (var context = new AppContext())
                    {
                        // The query starts from the whole table and each expression narrows it;
                        // nothing runs in the database until ToList or Count.
                        var searchs = context.SDA_GROUP_TYPE.AsQueryable();
                        if (search.listSdaGroupTypeExpression != null && search.listSdaGroupTypeExpression.Count > 0)
                            foreach (var exp in search.listSdaGroupTypeExpression)
                            {
                                searchs = searchs.Where(exp);
                            }
                        // Without both an order field and a direction, the filtered rows are
                        // returned unsorted and unpaged, and param.Count is left unchanged.
                        if (String.IsNullOrWhiteSpace(search.OrderField) || String.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            result = searchs.ToList();
                        }
                        else
                        {
                            // Paging needs both Start and Limit; if either is null, the rows are
                            // sorted but all of them are returned.
                            if (param.Start == null || param.Limit == null)
                            {
                                result = searchs.OrderByProperty(search.OrderField, search.OrderDirection)
                                .ToList();
                            }
                            else
                            {
                                // The total is counted before Skip/Take, so callers get the full
                                // match count rather than the page size.
                                param.Count = searchs.Select(r => r).Count();
                                searchs = searchs.OrderByProperty(search.OrderField, search.OrderDirection);

                                // For example, 30 matches with Start 0 and Limit 50 return all 30
                                // rows, while Start 20 and Limit 10 skip 20 rows and take the next
                                // 10.
                                if (param.Count <= param.Limit && param.Start == 0)
                                {
                                    result = searchs.ToList();
                                }
                                else
                                {
                                    result = searchs.Skip(param.Start ?? 0).Take(param.Limit ?? 0).ToList();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are flagged on param and the partial result is cleared, so callers must
                // check HasException to tell a failure from an empty result.
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }

        public SDA_GROUP_TYPE GetById(long id, SdaGroupTypeSO search)
        {
            SDA_GROUP_TYPE result = null;
            try
            {
                // If the ID check fails, no query runs and null is returned.
                if (IsGreaterThanZero(id))
                {
                    using (var context = new AppContext())
                    {
                        var searchs = context.SDA_GROUP_TYPE.Where(p => p.ID == id);
                        if (search.listSdaGroupTypeExpression != null && search.listSdaGroupTypeExpression.Count > 0)
                            foreach (var exp in search.listSdaGroupTypeExpression.ToList())
                            {
                                searchs = searchs.Where(exp);
                            }
                        // SingleOrDefault throws when more than one row matches; the catch below
                        // then turns that into a null result.
                        result = searchs.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = null;
            }
            return result;

        }

        public SDA_GROUP_TYPE GetByCode(string code, SdaGroupTypeSO search)
        {
            SDA_GROUP_TYPE result = null;
            try
            {
                if (IsNotNullOrEmpty(code))
                {
                    using (var context = new AppContext())
                    {
                        var searchs = context.SDA_GROUP_TYPE.Where(p => p.GROUP_TYPE_CODE == code);
                        if (search.listSdaGroupTypeExpression != null && search.listSdaGroupTypeExpression.Count > 0)
                            foreach (var exp in search.listSdaGroupTypeExpression)
                            {
                                searchs = searchs.Where(exp);
                            }
                        // As in GetById, more than one row with this code throws and is returned
                        // as null.
                        result = searchs.SingleOrDefault();

                    }
                }
            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = null;
            }
            return result;

        }

        public Dictionary<string, SDA_GROUP_TYPE> GetDicByCode(SdaGroupTypeSO search, CommonParam param)
        {
            Dictionary<string, SDA_GROUP_TYPE> result = new Dictionary<string, SDA_GROUP_TYPE>();
            try
            {
                // The filtering, ordering and paging from Get all apply, so when paging is set
                // only the current page is indexed.
                var listData = Get(search, param);
                if (listData != null)
                    foreach (var item in listData)
                    {
                        // Later rows whose code is already present are dropped, keeping the first
                        // in Get's order. A null code makes the dictionary throw, and the catch
                        // then returns it empty.
                        if (!result.ContainsKey(item.GROUP_TYPE_CODE))
                        {
                            result.Add(item.GROUP_TYPE_CODE, item);
                        }
                    }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }
    }
}
