/*
 * Queries config app user rows from the table and from its view; each call uses a new context that
 * is disposed once the list has been built. Both methods first AND together the search object's
 * expressions. They then return every match or, when an order field and direction are set, order
 * by that property and optionally page with param.Start and param.Limit, storing the total in
 * param.Count. Errors are logged with search and param, set param.HasException and give an empty
 * list.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
namespace SDA.DAO.SdaConfigAppUser
{
    /// <summary>
    /// Read queries for config app user records; on any exception the result is logged and returned empty
    /// or null.
    /// </summary>
    class SdaConfigAppUserGet : EntityBase
    {
        public List<SDA_CONFIG_APP_USER> Get(SdaConfigAppUserSO search, CommonParam param)
        {
            List<SDA_CONFIG_APP_USER> result = new List<SDA_CONFIG_APP_USER>();
            try
            {
                bool valid = true;
                // Only param is checked; if it fails the check, the method returns an empty list
                // without querying.
                valid = valid && IsNotNull(param);
                if (valid)
                {
                    using (AppContext context = new AppContext())
                    {
                        var query = context.SDA_CONFIG_APP_USER.AsQueryable();
                        // Each expression adds another Where, so a row must satisfy all of them;
                        // an empty or null list leaves the query unfiltered.
                        if (search.listSdaConfigAppUserExpression != null && search.listSdaConfigAppUserExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaConfigAppUserExpression)
                            {
                                query = query.Where(item);
                            }
                        }
                        // Paging runs only on an ordered query, so with no order set, Start and
                        // Limit are ignored and param.Count stays unchanged.
                        if (!string.IsNullOrWhiteSpace(search.OrderField) && !string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            if (param.Start == null || param.Limit == null)
                            {
                                 result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // The count is taken before paging, so param.Count is the full
                                // number of matches and not the page size.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // For example, Count 25, Limit 10, Start 10 gives rows 11 to 20,
                                // while Count 7, Limit 10, Start 0 returns all 7 rows directly.
                                if (param.Count <= param.Limit && param.Start == 0)
                                {
                                    result = query.ToList();
                                }
                                else
                                {
                                    result = query.Skip((int)param.Start).Take((int)param.Limit).ToList();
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
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), EntityBase.LogType.E);
                LogSystem.Error(ex);
                // On failure the caller always receives an empty list together with the
                // HasException flag.
                result.Clear();
            }
            return result;
        }

        public List<V_SDA_CONFIG_APP_USER> GetView(SdaConfigAppUserSO search, CommonParam param)
        {
            List<V_SDA_CONFIG_APP_USER> result = new List<V_SDA_CONFIG_APP_USER>();
            try
            {
                bool valid = true;
                valid = valid && IsNotNull(param);
                if (valid)
                {
                    using (AppContext context = new AppContext())
                    {
                        var query = context.V_SDA_CONFIG_APP_USER.AsQueryable();
                        // The view is filtered by its own expression list on the search object;
                        // filters set for the table list are not applied here.
                        if (search.listVSdaConfigAppUserExpression != null && search.listVSdaConfigAppUserExpression.Count > 0)
                        {
                            foreach (var item in search.listVSdaConfigAppUserExpression)
                            {
                                query = query.Where(item);
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(search.OrderField) && !string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            if (param.Start == null || param.Limit == null)
                            {
                                 result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // As in Get, the count covers every filtered view row before Skip
                                // and Take.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                if (param.Count <= param.Limit && param.Start == 0)
                                {
                                    result = query.ToList();
                                }
                                else
                                {
                                    result = query.Skip((int)param.Start).Take((int)param.Limit).ToList();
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
                // A null search also ends up here, because it is first dereferenced inside the
                // try.
                param.HasException = true;
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), EntityBase.LogType.E);
                LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }
    }
}
