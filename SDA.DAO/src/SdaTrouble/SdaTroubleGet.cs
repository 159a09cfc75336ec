/*
 * Reads SDA_TROUBLE rows from a fresh AppContext per call, narrowing each query with the caller's
 * expressions from SdaTroubleSO. Get builds the filtered query. When an order field and direction
 * are both given, it sorts and optionally pages the result using Start and Limit from CommonParam,
 * writing the total count back into that param. GetById and GetByCode fetch one row by key through
 * the same filters, and GetDicByCode reuses Get and keys its rows by TROUBLE_CODE. Each method
 * catches its own exceptions and returns an empty or null result.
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

namespace SDA.DAO.SdaTrouble
{
    /// <summary>
    /// xu ly cac xu ly truy xuat truc tiep csdl
    /// </summary>
    class SdaTroubleGet : EntityBase
    {
        public List<SDA_TROUBLE> Get(SdaTroubleSO search, CommonParam param)
        {
            List<SDA_TROUBLE> result = new List<SDA_TROUBLE>();
            try
            {
                bool valid = true;
                // A null param returns an empty list without querying.
                valid = valid && IsNotNull(param);
                if (valid)
                {
                    using (var context = new AppContext())
                    {

                        var query = context.SDA_TROUBLE.AsQueryable();
                        // Each expression adds its own Where, so all of them must hold for a row
                        // to be returned; a null search throws here and is caught below.
                        if (search.listSdaTroubleExpression != null && search.listSdaTroubleExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaTroubleExpression)
                            {
                                query = query.Where(item);
                            }
                        }

                        // Without both a non-blank order field and direction, rows come back
                        // unsorted and unpaged, and param.Count is left unchanged.
                        if (!String.IsNullOrWhiteSpace(search.OrderField) && !String.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            // A missing Start or Limit means no paging: the full sorted set is
                            // returned and param.Count is not set.
                            if (param.Start == null || param.Limit == null)
                            {
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else if ((param.Count = query.Select(r => r).Count()) <= param.Limit && param.Start.Value == 0)
                            {
                                // Reached when param.Count, just set to the total row count, is at
                                // most Limit and Start is 0, for example 15 rows with Limit 20.
                                // Any other case goes to Skip/Take, so Start 20, Limit 20 over 55
                                // rows returns rows 21 to 40.
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).Skip(param.Start.Value).Take(param.Limit.Value).ToList();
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
                // HasException lets the caller tell a failure from a filter that matched nothing,
                // since both return an empty list.
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// Lay du lieu theo id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        public SDA_TROUBLE GetById(long id, SdaTroubleSO search)
        {
            SDA_TROUBLE result = null;

            try
            {
                bool valid = true;
                // An ID of zero or less returns null without querying.
                valid = valid && IsGreaterThanZero(id);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_TROUBLE.Where(p => p.ID == id);
                        if (search.listSdaTroubleExpression != null && search.listSdaTroubleExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaTroubleExpression)
                            {
                                query = query.Where(item);
                            }
                        }
                        // SingleOrDefault gives null when no row matches the ID plus the filters,
                        // and throws if more than one does, which the catch turns into null.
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
        /// Lấy dữ liệu theo code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        public SDA_TROUBLE GetByCode(string code, SdaTroubleSO search)
        {
            SDA_TROUBLE result = null;
            try
            {
                bool valid = true;
                // A null or empty code returns null without querying.
                valid = valid && IsNotNullOrEmpty(code);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_TROUBLE.Where(p => p.TROUBLE_CODE == code);
                        if (search.listSdaTroubleExpression != null && search.listSdaTroubleExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaTroubleExpression)
                            {
                                query = query.Where(item);
                            }
                        }
                        // More than one filtered row with this code throws here and ends as null.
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
        /// Lay danh sach du lieu theo bo loc, tra ve dictionary theo code
        /// </summary>
        /// <param name="search"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public Dictionary<string, SDA_TROUBLE> GetDicByCode(SdaTroubleSO search, CommonParam param)
        {
            Dictionary<string, SDA_TROUBLE> result = new Dictionary<string, SDA_TROUBLE>();
            try
            {
                // Ordering, paging and param.Count come from Get, so a paged call yields only the
                // current page.
                var listData = this.Get(search, param);
                if (listData != null)
                {
                    foreach (var item in listData)
                    {
                        // The first row for each code wins and later rows with the same code are
                        // dropped; a null TROUBLE_CODE throws and sends the call to the catch.
                        if (!result.ContainsKey(item.TROUBLE_CODE))
                            result.Add(item.TROUBLE_CODE, item);
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                // Rows added before the failure are cleared, so an error always returns an empty
                // dictionary.
                result.Clear();
            }
            return result;
        }


    }
}
