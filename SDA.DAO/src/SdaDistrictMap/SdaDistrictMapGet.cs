/*
 * Reads SDA_DISTRICT_MAP rows by applying the search object's expression list as filters. Get
 * sorts by the named field, pages with the Start and Limit of param, and writes the unpaged total
 * back into param.Count, while GetById narrows to one ID first. Errors are logged and swallowed,
 * giving an empty list or null.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
namespace SDA.DAO.SdaDistrictMap
{
    class SdaDistrictMapGet : EntityBase
    {
        public List<SDA_DISTRICT_MAP> Get(SdaDistrictMapSO search, CommonParam param)
        {
            List<SDA_DISTRICT_MAP> result = new List<SDA_DISTRICT_MAP>();
            try
            {
                bool valid = true;
                valid = valid && IsNotNull(param);
                if (valid)
                {
                    using (var context = new Base.AppContext())
                    {
                        IQueryable<SDA_DISTRICT_MAP> query = context.SDA_DISTRICT_MAP.AsQueryable();

						if (search.listSdaDistrictMapExpression != null && search.listSdaDistrictMapExpression.Count > 0)
						{
							// Each expression adds a further Where, so a row is kept only if it
							// satisfies all of them.
							foreach (var item in search.listSdaDistrictMapExpression)
							{
								query = query.Where(item);
							}
						}

                        int skip = param.Start ?? 0;
                        // Example: Start 20 and Limit 10 return the 21st to 30th sorted rows; with
                        // neither set, every matching row is returned.
                        int take = param.Limit ?? int.MaxValue;

                        result = Base.ReflectionQueryable.OrderByProperty(query, search.OrderField, search.OrderDirection).Skip(skip).Take(take).ToList();
                        // Counted on the filtered but unpaged query, so this is the total number
                        // of matches, not the page size.
                        param.Count = query.Select(r => r).Count();
                    }
                }
            }
            catch (Exception ex)
            {
                param.HasException = true;
                Logging("Data input: " + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search) + LogUtil.TraceData(LogUtil.GetMemberName(() => param), param), LogType.Error);
                LogSystem.Error(ex);
                // Clearing ensures that rows already fetched before a failure in the count are not
                // returned alongside HasException.
                result.Clear();
            }
            return result;
        }

        public SDA_DISTRICT_MAP GetById(long id, SdaDistrictMapSO search)
        {
            SDA_DISTRICT_MAP result = null;

            try
            {
                bool valid = true;
                valid = valid && IsGreaterThanZero(id);
                if (valid)
                {
                    using (var context = new Base.AppContext())
                    {
                        IQueryable<SDA_DISTRICT_MAP> query = context.SDA_DISTRICT_MAP.Where(p=>p.ID == id);

						if (search.listSdaDistrictMapExpression != null && search.listSdaDistrictMapExpression.Count > 0)
						{
							foreach (var item in search.listSdaDistrictMapExpression)
							{
								query = query.Where(item);
							}
						}

                        // Returns null when no row matches; more than one match throws, which the
                        // catch turns into null.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                Logging("Data input: " + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), LogType.Error);
                LogSystem.Error(ex);
                result = null;
            }

            return result;
        }
    }
}
