/*
 * Queries the SDA_MODULE_FIELD set in an AppContext opened and disposed within each call. The
 * search object's expressions are chained as Where clauses, so a row is kept only if it passes all
 * of them. The list query can then sort by a field named in text and cut a page using
 * CommonParam's Start and Limit, after storing the total match count in param.Count. Any exception
 * is caught, logged with the inputs, and returned as an empty list or null.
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
namespace SDA.DAO.SdaModuleField
{
    /// <summary>
    /// Read queries for module field records; on any exception the result is logged and returned empty
    /// or null.
    /// </summary>
    class SdaModuleFieldGet : EntityBase
    {
        public List<SDA_MODULE_FIELD> Get(SdaModuleFieldSO search, CommonParam param)
        {
            List<SDA_MODULE_FIELD> result = new List<SDA_MODULE_FIELD>();
            try
            {
                bool valid = true;
                // A null param ends the call with an empty list and no query.
                valid = valid && IsNotNull(param);
                if (valid)
                {
                    using (AppContext context = new AppContext())
                    {
                        var query = context.SDA_MODULE_FIELD.AsQueryable();
                        // Filters are applied one after another; when the list is null or empty,
                        // every row of the table is eligible.
                        if (search.listSdaModuleFieldExpression != null && search.listSdaModuleFieldExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaModuleFieldExpression)
                            {
                                query = query.Where(item);
                            }
                        }
                        // Both order values must be non-blank before any sorting or paging
                        // happens. Otherwise the rows are returned in unspecified order and
                        // CommonParam's paging values are not used.
                        if (!string.IsNullOrWhiteSpace(search.OrderField) && !string.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            // A sort without Start or Limit returns all matching rows in order and
                            // leaves param.Count as it was.
                            if (param.Start == null || param.Limit == null)
                            {
                                 result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // Counting before Skip and Take gives the caller the full number
                                // of matches, for example 25 even when only 10 come back.
                                param.Count = query.Select(r => r).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // The short path returns the ordered query whole when it is the
                                // first page and the rows fit. Count 8 with Limit 10 and Start 0
                                // gives all 8. Count 25 with Start 10 and Limit 10 skips 10 and
                                // takes rows 11 to 20.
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
                // HasException signals the facade to log inputs and outputs. Clearing the list
                // discards any rows gathered before the failure.
                param.HasException = true;
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), EntityBase.LogType.E);
                LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }

        public SDA_MODULE_FIELD GetById(long id, SdaModuleFieldSO search)
        {
            SDA_MODULE_FIELD result = null;
            try
            {
                bool valid = true;
                // IDs of zero or below give null without touching the database.
                valid = valid && IsGreaterThanZero(id);
                if (valid)
                {
                    using (AppContext context = new AppContext())
                    {
                         // The search expressions are added on top of the ID match, so a record
                         // that fails any of them comes back as null even though it exists.
                         var query = context.SDA_MODULE_FIELD.Where(p => p.ID == id);
                        if (search.listSdaModuleFieldExpression != null && search.listSdaModuleFieldExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaModuleFieldExpression)
                            {
                                query = query.Where(item);
                            }
                        }
                        // SingleOrDefault gives null for no match. A second match raises an
                        // exception, which the catch below turns into null.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), EntityBase.LogType.E);
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }
    }
}
