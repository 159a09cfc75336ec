/*
 * Reads SDA_GROUP rows and V_SDA_GROUP view rows through a fresh AppContext per call. Each method
 * starts from a base filter (none, ID, or GROUP_CODE) and narrows it with every caller-supplied
 * expression in the SdaGroupSO. The list readers can sort and page and report the total in the
 * CommonParam, and GetDicByCode builds on Get. Failures never propagate: they are logged with the
 * inputs, then an empty collection or null is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.DAO.StagingObject;
using SDA.DAO.Base;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using Inventec.Common.Repository;

namespace SDA.DAO.SdaGroup
{
    class SdaGroupGet : EntityBase
    {
        /// <summary>
        /// search must be non-null: a null search throws inside the try, so the caller gets an
        /// empty list with param.HasException set.
        /// </summary>
        public List<SDA_GROUP> Get(SdaGroupSO search, CommonParam param)
        {
            List<SDA_GROUP> result = new List<SDA_GROUP>();
            try
            {
                bool valid = true;
                valid = valid && IsNotNull(param);
                if (valid)
                {
                    // The context lives only for this call, so results are materialized with
                    // ToList inside the using block; an unmaterialized query would run after
                    // disposal.
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_GROUP.AsQueryable();
                        if (search.listSdaGroupExpression != null && search.listSdaGroupExpression.Count > 0)
                        {
                            // Each expression is chained with Where, so all of them must hold
                            // (AND) and they become part of the database query.
                            foreach (var func in search.listSdaGroupExpression)
                            {
                                query = query.Where(func);
                            }
                        }
                        // Sorting and paging need both OrderField and OrderDirection; without them
                        // Start and Limit are ignored, every match is returned, and param.Count is
                        // left unchanged.
                        if (!string.IsNullOrWhiteSpace(search.OrderField) && !string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            // If either Start or Limit is missing, the full sorted list is
                            // returned and param.Count is not set.
                            if (!param.Start.HasValue || !param.Limit.HasValue){
                            result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else{
                                // The total is counted on the filtered query before ordering and
                                // Skip/Take, so param.Count is the number of all matches, not the
                                // page size.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // If everything fits in the first page, Skip/Take is left out.
                                // With 30 matches, Start=0 and Limit=50, all 30 are returned. With
                                // Start=20 and Limit=10, rows 21 to 30 of the sorted set are
                                // returned.
                                if (param.Count <= param.Limit.Value && param.Start.Value == 0){
                                    result = query.ToList();
                                }
                                else{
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
                // Errors are logged with the inputs and flagged in param.HasException, so an empty
                // list with the flag unset means no match.
                LogSystem.Warn(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search)
                        + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), ex);
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// A null search is allowed here, and then only the ID filter applies; ids that fail the
        /// positive-id check return null without a query.
        /// </summary>
        public SDA_GROUP GetById(long id, SdaGroupSO search)
        {
            SDA_GROUP result = null;
            try
            {
                bool valid = true;
                valid = valid && IsGreaterThanZero(id);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.SDA_GROUP.Where(p => p.ID == id).AsQueryable();

                        if (search != null && search.listSdaGroupExpression != null && search.listSdaGroupExpression.Count > 0)
                        {
                            foreach (var func in search.listSdaGroupExpression)
                            {
                                query = query.Where(func);
                            }
                        }

                        // SingleOrDefault gives null when nothing matches. It throws when more
                        // than one row passes the filters, and the catch then turns that into a
                        // null result.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the list readers, this method has no CommonParam, so a failure shows only
                // in the log and a null result, the same as a miss.
                LogSystem.Warn(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id)
                        + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), ex);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// search must be non-null here: a null search throws in the try and the method returns
        /// null after logging.
        /// </summary>
        public SDA_GROUP GetByCode(string code, SdaGroupSO search)
        {
            SDA_GROUP result = null;
            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(code);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        // GROUP_CODE is not assumed unique by this code; if two rows share a code,
                        // SingleOrDefault throws and the result is null.
                        var query = context.SDA_GROUP.Where(p => p.GROUP_CODE == code).AsQueryable();

                        if (search.listSdaGroupExpression != null && search.listSdaGroupExpression.Count > 0)
                        {
                            foreach (var func in search.listSdaGroupExpression)
                            {
                                query = query.Where(func);
                            }
                        }

                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Warn(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code)
                        + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), ex);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Keys the rows returned by Get on GROUP_CODE, so Get's filtering, sorting, paging and
        /// param.Count all apply unchanged.
        /// </summary>
        public Dictionary<string, SDA_GROUP> GetDicByCode(SdaGroupSO search, CommonParam param)
        {
            Dictionary<string, SDA_GROUP> result = new Dictionary<string, SDA_GROUP>();
            try
            {
                // Get handles its own errors, so listData is an empty list (never null) when the
                // read failed; param.HasException tells that apart from no match.
                var listData = this.Get(search, param);
                if (listData != null && listData.Count > 0)
                {
                    foreach (var data in listData)
                    {
                        // When several rows share a code, only the first in Get's order is kept.
                        // For example, with rows A and B both coded "X", the entry for "X" holds
                        // A.
                        if (!result.ContainsKey(data.GROUP_CODE))
                        {
                            result[data.GROUP_CODE] = data;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The likely failure here is a null GROUP_CODE, since a null dictionary key
                // throws. The whole dictionary is then cleared rather than returned partly filled.
                param.HasException = true;
                LogSystem.Warn(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search)
                        + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), ex);
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// Same flow as Get, but over the V_SDA_GROUP view and filtered by listVSdaGroupExpression
        /// instead of listSdaGroupExpression.
        /// </summary>
        public List<V_SDA_GROUP> GetView(SdaGroupSO search, CommonParam param)
        {
            List<V_SDA_GROUP> result = new List<V_SDA_GROUP>();
            try
            {
                bool valid = true;
                valid = valid && IsNotNull(param);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_GROUP.AsQueryable();
                        if (search.listVSdaGroupExpression != null && search.listVSdaGroupExpression.Count > 0)
                        {
                            foreach (var func in search.listVSdaGroupExpression)
                            {
                                query = query.Where(func);
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(search.OrderField) && !string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            if (!param.Start.HasValue || !param.Limit.HasValue){
                            result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else{
                                // The count runs before ordering and paging, so param.Count
                                // reports all filtered view rows.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // Paging is skipped only when the first page already holds every
                                // match, as in Get.
                                if (param.Count <= param.Limit.Value && param.Start.Value == 0){
                                    result = query.ToList();
                                }
                                else{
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
                LogSystem.Warn(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search)
                        + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), ex);
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// search must be non-null; only the view expression list is applied, on top of the
        /// GROUP_CODE match.
        /// </summary>
        public V_SDA_GROUP GetViewByCode(string code, SdaGroupSO search)
        {
            V_SDA_GROUP result = null;
            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(code);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_GROUP.Where(p => p.GROUP_CODE == code).AsQueryable();

                        if (search.listVSdaGroupExpression != null && search.listVSdaGroupExpression.Count > 0)
                        {
                            foreach (var func in search.listVSdaGroupExpression)
                            {
                                query = query.Where(func);
                            }
                        }

                        // More than one view row with this code and passing the filters makes
                        // SingleOrDefault throw, which leads to a logged null.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Warn(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code)
                        + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), ex);
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Unlike GetById, a null search is not accepted here: it throws inside the try and gives
        /// null.
        /// </summary>
        public V_SDA_GROUP GetViewById(long id, SdaGroupSO search)
        {
            V_SDA_GROUP result = null;
            try
            {
                bool valid = true;
                valid = valid && IsGreaterThanZero(id);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        var query = context.V_SDA_GROUP.Where(p => p.ID == id).AsQueryable();

                        if (search.listVSdaGroupExpression != null && search.listVSdaGroupExpression.Count > 0)
                        {
                            foreach (var func in search.listVSdaGroupExpression)
                            {
                                query = query.Where(func);
                            }
                        }

                        // Returns null both for no match and for a failed query; only the log
                        // tells them apart.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Warn(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id)
                        + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), ex);
                result = null;
            }
            return result;
        }
    }
}
