/*
 * Reads SDA_LANGUAGE rows through a new AppContext on each call, narrowing every query by the
 * expressions carried in the SdaLanguageSO search object. Get applies those filters, then optional
 * ordering and paging driven by CommonParam, and writes the total row count back into param.
 * GetDicByCode builds on Get to index the results by LANGUAGE_CODE. GetById and GetByCode start
 * from a key match, add the same filters and expect at most one row. Each method catches its own
 * exceptions, logs its inputs, and returns an empty collection or null instead of throwing.
 */
using SDA.DAO.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SDA.DAO.StagingObject;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using Inventec.Common.Logging;

namespace SDA.DAO.SdaLanguage
{
    class SdaLanguageGet : EntityBase
    {
        /// <summary>
        /// An empty list comes back when the param check fails. Any exception, including one from a
        /// null search, is logged, sets param.HasException and also yields an empty list.
        /// </summary>
        public List<SDA_LANGUAGE> Get(SdaLanguageSO search, CommonParam param)
        {
            List<SDA_LANGUAGE> result = new List<SDA_LANGUAGE>();

            try
            {
                bool valid = true;
                valid = valid && IsNotNull(param);

                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        IQueryable<SDA_LANGUAGE> query = context.SDA_LANGUAGE.AsQueryable();
                        // Each expression is chained with Where, so a row is returned only if all
                        // of them hold (logical AND). Nothing runs against the database until
                        // ToList or Count.
                        if (search.listSdaLanguageExpression != null && search.listSdaLanguageExpression.Count > 0)
                        {
                            foreach (Expression<Func<SDA_LANGUAGE, bool>> expressSdaLanguage in search.listSdaLanguageExpression)
                            {
                                query = query.Where(expressSdaLanguage);
                            }
                        }

                        // Ordering and paging apply only when both OrderField and OrderDirection
                        // are non-blank. Otherwise every filtered row is returned unsorted and
                        // param.Count is left unchanged, even if Start and Limit are set.
                        if (!String.IsNullOrWhiteSpace(search.OrderField) && !String.IsNullOrWhiteSpace(search.OrderDirection))
                        {
                            if (param.Start == null || param.Limit == null)
                            {
                                result = query.OrderByProperty(search.OrderField, search.OrderDirection).ToList();
                            }
                            else
                            {
                                // The count is taken on the filtered but unpaged query, so callers
                                // see how many rows match overall, not how many this page holds.
                                param.Count = query.Select(s => s).Count();
                                query = query.OrderByProperty(search.OrderField, search.OrderDirection);
                                // Skip and Take are bypassed when one page covers everything. With
                                // Count 30, Start 0 and Limit 50, all 30 rows load directly; with
                                // Start 20 and Limit 10, rows 21 to 30 of the ordered set are
                                // returned.
                                if (param.Count <= param.Limit.Value && param.Start.Value == 0)
                                    result = query.ToList();
                                else
                                    result = query.Skip(param.Start.Value).Take(param.Limit.Value).ToList<SDA_LANGUAGE>();
                            }
                        }
                        else result = query.ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                // Clearing discards any rows already loaded, so a failure never returns a partial
                // list.
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// Returns null when id fails validation, when no row matches, or when the query throws.
        /// There is no CommonParam here, so failures are only logged.
        /// </summary>
        public SDA_LANGUAGE GetById(long id, SdaLanguageSO search)
        {
            SDA_LANGUAGE result = null;

            try
            {
                bool valid = true;
                valid = valid && IsGreaterThanZero(id);

                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        IQueryable<SDA_LANGUAGE> query = context.SDA_LANGUAGE.Where(p => p.ID == id);
                        if (search.listSdaLanguageExpression != null && search.listSdaLanguageExpression.Count > 0)
                        {
                            foreach (Expression<Func<SDA_LANGUAGE, bool>> expressSdaLanguage in search.listSdaLanguageExpression)
                            {
                                query = query.Where(expressSdaLanguage);
                            }
                        }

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

        public SDA_LANGUAGE GetByCode(string code, SdaLanguageSO search)
        {
            SDA_LANGUAGE result = null;

            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(code);

                if (valid)
                {
                    using (var context = new AppContext())
                    {
                        IQueryable<SDA_LANGUAGE> query = context.SDA_LANGUAGE.Where(p => p.LANGUAGE_CODE == code);
                        if (search.listSdaLanguageExpression != null && search.listSdaLanguageExpression.Count > 0)
                        {
                            foreach (Expression<Func<SDA_LANGUAGE, bool>> expressSdaLanguage in search.listSdaLanguageExpression)
                            {
                                query = query.Where(expressSdaLanguage);
                            }
                        }

                        // SingleOrDefault throws when more than one row shares the code and passes
                        // the filters; the catch below turns that into null.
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

        public Dictionary<string, SDA_LANGUAGE> GetDicByCode(SdaLanguageSO search,CommonParam param)
        {
            Dictionary<string, SDA_LANGUAGE> result = new Dictionary<string, SDA_LANGUAGE>();
            try
            {
                List<SDA_LANGUAGE> datas = this.Get(search,param);
                if (datas != null)
                {
                    foreach (SDA_LANGUAGE data in datas)
                    {
                        // Only the first row for each LANGUAGE_CODE is kept, in the order Get
                        // returned them. A null code makes ContainsKey throw, which clears the
                        // whole dictionary below.
                        if (!result.ContainsKey(data.LANGUAGE_CODE))
                        {
                            result.Add(data.LANGUAGE_CODE, data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                result.Clear();
            }
            return result;
        }
    }
}
