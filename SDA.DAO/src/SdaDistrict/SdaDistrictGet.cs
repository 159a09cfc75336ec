/*
 * Reads districts from the SDA_DISTRICT table and the V_SDA_DISTRICT view, opening a new
 * AppContext on each call and narrowing each query by the expression lists carried on a
 * SdaDistrictSO. The list readers page their results only when ordering fields and both Start and
 * Limit are set; when they page, they also store the filtered total in param.Count. Otherwise they
 * return every matching row. The single-row readers combine a match on ID or DISTRICT_CODE with
 * the same expressions and take SingleOrDefault. No method lets an exception escape: each catches
 * it, logs the inputs and the exception, and returns an empty collection or null, and the methods
 * that take a CommonParam also set param.HasException. GetDicByCode builds on Get and keys its
 * rows by code.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.DAO.SdaDistrict
{
    /// <summary>
    /// Holds no fields of its own, and each method opens and disposes its own context, so no
    /// context outlives a call.
    /// </summary>
    class SdaDistrictGet : EntityBase
    {
        /// <summary>
        /// Returns the matching table rows, one page of them, or an empty list. When the IsNotNull
        /// check on param fails, it returns the empty list without querying.
        /// </summary>
        public List<SDA_DISTRICT> Get(SDA.DAO.StagingObject.SdaDistrictSO search, CommonParam param)
        {
            List<SDA_DISTRICT> result = new List<SDA_DISTRICT>();
            try
            {
                bool valid = true;
                valid = valid && (this.IsNotNull(param));
                if (valid)
                {

                    // Every query runs through ToList or SingleOrDefault inside this block,
                    // because LINQ queries are deferred and cannot run once the context is
                    // disposed.
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_DISTRICT.AsQueryable();
                        var listSdaDistrictExpression = search.listSdaDistrictExpression;
                        // Each expression adds another Where, so the filters combine with AND, and
                        // a null or empty list leaves all rows in scope. A null search throws here
                        // and ends in the catch block.
                        if (listSdaDistrictExpression != null && listSdaDistrictExpression.Count > 0)
                        {
                            foreach (var item in listSdaDistrictExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // Paging happens only inside this branch. Without both a non-blank
                        // OrderField and a non-blank OrderDirection, Start and Limit are ignored
                        // and every matching row comes back unordered.
                        if (!string.IsNullOrWhiteSpace(search.OrderField) && !string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            // Both Start and Limit must be set to page. If either is null, the
                            // whole ordered result is returned and param.Count is left untouched.
                            if (param.Start == null || param.Limit == null)
                            {
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // Counts the filtered rows before ordering and paging, so
                                // param.Count is the total across all pages, at the cost of a
                                // separate database round trip.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // Skips Skip and Take when the first page already holds
                                // everything. For example, Count 30, Start 0 and Limit 50 returns
                                // all 30 rows, while Count 120, Start 100 and Limit 50 skips 100
                                // rows and takes the remaining 20. The ?? 0 fallbacks never apply
                                // here because both values were checked as non-null above.
                                if (param.Count <= param.Limit && param.Start == 0)
                                    result = query.ToList();
                                else
                                    result = query.Skip(param.Start ?? 0).Take(param.Limit ?? 0).ToList();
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
                // Callers detect a failure through HasException, because the returned list is
                // empty just as it is for a search with no matches.
                param.HasException = true;
                this.Logging(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => param), param), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Ensures a failed call returns an empty list rather than rows.
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// Returns the one row with this ID that also passes every expression in search, or null.
        /// An ID that fails IsGreaterThanZero returns null without a query. Unlike Get, there is no
        /// CommonParam, so a failure is only logged and looks to the caller the same as a missing
        /// row.
        /// </summary>
        public SDA_DISTRICT GetById(long id, SDA.DAO.StagingObject.SdaDistrictSO search)
        {
            SDA_DISTRICT result = null;
            try
            {
                bool valid = true;
                valid = valid && (this.IsGreaterThanZero(id));
                if (valid)
                {

                    using (var context = new AppContext())
                    {
                        var query = context.SDA_DISTRICT.AsQueryable()
                        .Where(p => p.ID == id);
                        var listSdaDistrictExpression = search.listSdaDistrictExpression;
                        if (listSdaDistrictExpression != null && listSdaDistrictExpression.Count > 0)
                        {
                            foreach (var item in listSdaDistrictExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // SingleOrDefault gives null when nothing matches and throws when more
                        // than one row matches; that exception is caught below and also yields
                        // null.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Logging(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => id), id) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Follows the same flow as GetById but matches on DISTRICT_CODE. A code that fails
        /// IsNotNullOrEmpty returns null without a query.
        /// </summary>
        public SDA_DISTRICT GetByCode(string code, SDA.DAO.StagingObject.SdaDistrictSO search)
        {
            SDA_DISTRICT result = null;
            try
            {
                bool valid = true;
                valid = valid && (this.IsNotNullOrEmpty(code));
                if (valid)
                {

                    using (var context = new AppContext())
                    {
                        var query = context.SDA_DISTRICT.AsQueryable()
                        .Where(p => p.DISTRICT_CODE == code);
                        var listSdaDistrictExpression = search.listSdaDistrictExpression;
                        if (listSdaDistrictExpression != null && listSdaDistrictExpression.Count > 0)
                        {
                            foreach (var item in listSdaDistrictExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // If several rows share this code, SingleOrDefault throws and the method
                        // returns null rather than any one of them.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Logging(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => code), code) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = null;
            }
            return result;
        }


        /// <summary>
        /// Maps DISTRICT_CODE to row for the rows Get returns, so the same filters, ordering and
        /// paging apply. When paging is set, the dictionary covers only one page.
        /// </summary>
        public Dictionary<string, SDA_DISTRICT> GetDicByCode(SDA.DAO.StagingObject.SdaDistrictSO search, CommonParam param)
        {
            Dictionary<string, SDA_DISTRICT> dicResult = new Dictionary<string, SDA_DISTRICT>();
            try
            {
                // Get logs its own failures and sets param.HasException, so a failed load reaches
                // this method as an empty list and yields an empty dictionary.
                List<SDA_DISTRICT> listData = this.Get(search, param);
                if (listData != null && listData.Count > 0)
                {
                     foreach (SDA_DISTRICT data in listData)
                     {
                          // When codes repeat, the first row in Get's order wins and later ones
                          // are dropped. A row with a null DISTRICT_CODE makes ContainsKey throw,
                          // and the catch block then empties the whole dictionary.
                          if (!dicResult.ContainsKey(data.DISTRICT_CODE))
                          {
                              dicResult.Add(data.DISTRICT_CODE, data);
                          }
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                this.Logging(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => param), param), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                dicResult.Clear();
            }
            return dicResult;
        }

        /// <summary>
        /// Mirrors Get over V_SDA_DISTRICT, including the paging rules, but filters with
        /// listVSdaDistrictExpression; the expressions in listSdaDistrictExpression are not applied
        /// here.
        /// </summary>
        public List<V_SDA_DISTRICT> GetView(SDA.DAO.StagingObject.SdaDistrictSO search, CommonParam param)
        {
            List<V_SDA_DISTRICT> result = new List<V_SDA_DISTRICT>();
            try
            {
                bool valid = true;
                valid = valid && (this.IsNotNull(param));
                if (valid)
                {

                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_DISTRICT.AsQueryable();
                        var listVSdaDistrictExpression = search.listVSdaDistrictExpression;
                        if (listVSdaDistrictExpression != null && listVSdaDistrictExpression.Count > 0)
                        {
                            foreach (var item in listVSdaDistrictExpression)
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
                                // As in Get, the total is counted before paging. For example,
                                // Count 120, Start 0 and Limit 50 takes the first 50 rows and
                                // leaves param.Count at 120.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                if (param.Count <= param.Limit && param.Start == 0)
                                    result = query.ToList();
                                else
                                    result = query.Skip(param.Start ?? 0).Take(param.Limit ?? 0).ToList();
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
                this.Logging(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => param), param), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// View counterpart of GetByCode. It returns null for an empty code, no match, more than
        /// one match or any exception, and failures are only logged.
        /// </summary>
        public V_SDA_DISTRICT GetViewByCode(string code, SDA.DAO.StagingObject.SdaDistrictSO search)
        {
            V_SDA_DISTRICT result = null;
            try
            {
                bool valid = true;
                valid = valid && (this.IsNotNullOrEmpty(code));
                if (valid)
                {

                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_DISTRICT.AsQueryable()
                        .Where(p => p.DISTRICT_CODE == code);
                        var listVSdaDistrictExpression = search.listVSdaDistrictExpression;
                        if (listVSdaDistrictExpression != null && listVSdaDistrictExpression.Count > 0)
                        {
                            foreach (var item in listVSdaDistrictExpression)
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
                this.Logging(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => code), code) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = null;
            }
            return result;
        }
        /// <summary>
        /// View counterpart of GetById, filtered by listVSdaDistrictExpression. It returns null for
        /// an ID that fails IsGreaterThanZero, for no match, or for an exception.
        /// </summary>
        public V_SDA_DISTRICT GetViewById(long id, SDA.DAO.StagingObject.SdaDistrictSO search)
        {
            V_SDA_DISTRICT result = null;
            try
            {
                bool valid = true;
                valid = valid && (this.IsGreaterThanZero(id));
                if (valid)
                {

                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_DISTRICT.AsQueryable()
                        .Where(p => p.ID == id);
                        var listVSdaDistrictExpression = search.listVSdaDistrictExpression;
                        if (listVSdaDistrictExpression != null && listVSdaDistrictExpression.Count > 0)
                        {
                            foreach (var item in listVSdaDistrictExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // The ordering fields on search play no part in single-row lookups.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Logging(Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => id), id) + Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => search), search), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = null;
            }
            return result;
        }

    }
}
