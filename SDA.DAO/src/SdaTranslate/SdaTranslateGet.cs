/*
 * Reads SDA_TRANSLATE rows with caller-supplied filters, optional ordering and optional paging.
 * Get applies each expression from the search object to the query. It considers paging only when
 * both an order field and a direction are given, and then writes the total match count into
 * param.Count before taking a page. GetById narrows to one ID and applies the same filters, so a
 * row that fails any filter comes back as null. Errors are logged and yield an empty list or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Inventec.Core;
using Inventec.Common.Logging;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;

namespace SDA.DAO.SdaTranslate
{
    class SdaTranslateGet : EntityBase
    {
        public List<SDA_TRANSLATE> Get(SDA.DAO.StagingObject.SdaTranslateSO search, CommonParam param)
        {
            List<SDA_TRANSLATE> result = new List<SDA_TRANSLATE>();
            try
            {
                bool valid = true;

                valid = valid && IsNotNull(param);

                if (valid)
                {
                    using (AppContext context = new AppContext())
                    {
                        IQueryable<SDA_TRANSLATE> query = context.SDA_TRANSLATE.AsQueryable();
                        // Each expression is added with Where, so the filters combine with AND.
                        if (search.listSdaTranslateExpression != null && search.listSdaTranslateExpression.Count > 0)
                            foreach (var item in search.listSdaTranslateExpression)
                            {
                                query = query.Where(item);
                            }
                        // Without both ordering values, paging is ignored and all matches are
                        // returned, even if Start and Limit are set.
                        if (!String.IsNullOrWhiteSpace(search.OrderField) && !String.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            if (param.Start == null || param.Limit == null)
                            {
                                ///Tim kiem theo filter, search ko phan trang
                                result = query.OrderByProperty<SDA_TRANSLATE>(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // The count is taken before paging, so param.Count is the full
                                // number of matches, not the page size.
                                param.Count = query.Select(r => r).Count();

                                query = query.OrderByProperty<SDA_TRANSLATE>(search.OrderField, search.OrderDirection);

                                // When everything fits in the first page, the whole ordered query
                                // is returned; for example, Count 8, Start 0 and Limit 10 gives
                                // all 8 rows. Otherwise Skip/Take applies: Count 25, Start 20 and
                                // Limit 10 skips 20 rows and returns the last 5.
                                if (param.Count <= param.Limit && param.Start == 0)
                                {
                                    ///nếu đã lấy hết số lượng bản ghi hoặc phân trang = null thì ko thục hiện lấy giá trị thêm, nếu ko sẽ lỗi tại Skip(x)
                                    result = query.ToList();
                                }
                                else
                                {
                                    ///nếu chưa lấy hết số lượng bản ghi
                                    result = query.Skip(param.Start ?? 0).Take(param.Limit ?? 0).ToList();
                                }
                            }
                        }
                        else
                            result = query.ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                // Flags the failure on param so callers can tell an error from an empty result,
                // then clears any partial rows.
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }

        public SDA_TRANSLATE GetById(long id, SDA.DAO.StagingObject.SdaTranslateSO search)
        {
            SDA_TRANSLATE result = null;
            try
            {
                bool valid = true;

                valid = valid && IsGreaterThanZero(id);

                if (valid)
                {
                    using (AppContext context = new AppContext())
                    {
                        IQueryable<SDA_TRANSLATE> query = context.SDA_TRANSLATE.Where(p => p.ID == id);
                        if (search.listSdaTranslateExpression != null && search.listSdaTranslateExpression.Count > 0)
                            foreach (var item in search.listSdaTranslateExpression)
                            {
                                query = query.Where(item);
                            }
                        // SingleOrDefault returns null when no row matches and throws when more
                        // than one does, which the catch also turns into null.
                        result = query.SingleOrDefault();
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
    }
}
