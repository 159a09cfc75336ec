/*
 * Reads SDA_NOTIFY records with a fresh AppContext per call. Get applies every filter expression
 * in the search object, then optionally orders and pages the result. It writes the total row count
 * into param before paging. GetById combines an ID match with the same filters and expects at most
 * one row. Both methods log failures and return an empty list or null instead of throwing.
 */
using System;
using System.Data.Entity.Validation;
using System.Linq;
using System.Collections.Generic;
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using SDA.DAO.StagingObject;
using SDA.DAO.Base;


namespace SDA.DAO.SdaNotify
{
    class SdaNotifyGet : EntityBase
    {
        public List<SDA.EFMODEL.DataModels.SDA_NOTIFY> Get(SdaNotifySO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.SDA_NOTIFY> result = new List<SDA.EFMODEL.DataModels.SDA_NOTIFY>();
            try
            {
                bool valid = true;
				valid = valid && IsNotNull(param);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        IQueryable<SDA.EFMODEL.DataModels.SDA_NOTIFY> query = context.SDA_NOTIFY.AsQueryable();
                        // Each expression is added with its own Where, so all filters must hold at
                        // once.
                        if (search.listSdaNotifyExpression != null && search.listSdaNotifyExpression.Count > 0)
                        {
                            foreach (var func in search.listSdaNotifyExpression)
                            {
					            query = query.Where(func);
                            }
                        }
                        // Ordering, and therefore paging, happens only when both OrderField and
                        // OrderDirection are non-blank; otherwise every matching row is returned
                        // unsorted and param.Count is left unchanged.
                        if (!String.IsNullOrWhiteSpace(search.OrderField) && !String.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            //truong hop goi co phân trang
                            if(param.Start.HasValue && param.Limit.HasValue && param.Limit.Value!=0)
                            {
                                // Count is taken over the filtered query before ordering and
                                // paging, so it is the total the caller pages through.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                //Nếu số lượng query ít hơn start thì lấy toàn bộ (fix bug trường hợp kéo tải file excel)
                                
                                if (param.Count <= param.Limit && param.Start.Value == 0)
                                {
                                    result = query.ToList();
                                }
                                else
                                {
                                    // Example: with Count 25, Start 20 and Limit 10,
                                    // Skip(20).Take(10) returns the last 5 rows. With Count 8,
                                    // Start 0 and Limit 10, the branch above returns all 8 rows in
                                    // one query.
                                    result = query.Skip(param.Start.Value).Take(param.Limit.Value).ToList();
                                }
                            }
                            else
                            {
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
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
                // HasException tells the caller the empty list came from a failure rather than
                // from no matching rows.
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }
    
        public SDA.EFMODEL.DataModels.SDA_NOTIFY GetById(long id, SdaNotifySO search)
        {
            SDA.EFMODEL.DataModels.SDA_NOTIFY result = null;
            try
            {
                bool valid = true;
                // An ID of zero or below skips the query and leaves the result null.
                valid = valid && IsGreaterThanZero(id);
                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        IQueryable<SDA.EFMODEL.DataModels.SDA_NOTIFY> query = context.SDA_NOTIFY.Where(p => p.ID == id);
                        if (search.listSdaNotifyExpression != null && search.listSdaNotifyExpression.Count > 0)
                        {
                            foreach (var func in search.listSdaNotifyExpression)
                            {
					            query = query.Where(func);
                            }
                        }
                        // SingleOrDefault gives null when nothing matches and throws when more
                        // than one row does; that exception is caught below and also yields null.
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
