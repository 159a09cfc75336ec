/*
 * Deletes SDA_TRANSLATE rows through a BridgeDAO, either one by ID or a whole list. DeleteList
 * first checks that every entry has a positive ID and that each ID is found in the database, then
 * passes the loaded rows to the bridge in one call. Any failed check, count mismatch or exception
 * yields false.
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
    class SdaTranslateDelete : EntityBase
    {
        private BridgeDAO<SDA_TRANSLATE> bridgeDAO;
        public SdaTranslateDelete()
        {
            bridgeDAO = new BridgeDAO<SDA_TRANSLATE>();
        }

        /// <summary>
        /// Returns false without calling the bridge when data is null or its ID is not positive;
        /// otherwise returns the bridge's result.
        /// </summary>
        public bool Delete(SDA_TRANSLATE data)
        {
            bool result = false;
            if (IsNotNull(data) && IsGreaterThanZero(data.ID))
                result = bridgeDAO.Delete(data.ID);
            return result;
        }

        public bool DeleteList(List<SDA_TRANSLATE> listData)
        {
            bool result = false;
            try
            {
                bool valid = true;
                
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
                    List<SDA_TRANSLATE> listIdNotFound = new List<SDA_TRANSLATE>();
                    List<long> listId = new List<long>();
                    // Splits the input into positive IDs to query and entries with ID <= 0; a
                    // single such entry blocks the whole delete.
                    foreach (SDA_TRANSLATE item in listData)
                    {
                        if (item.ID > 0)
                            listId.Add(item.ID);
                        else
                            listIdNotFound.Add(item);
                    }
                    if (listIdNotFound.Count > 0)
                    {
                        Logging("Danh sach du lieu can delete co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Warn);
                    }
                    else
                    {
                        using (AppContext context = new AppContext())
                        {
                            // The bridge receives these freshly loaded entities, not the caller's
                            // objects.
                            List<SDA_TRANSLATE> listRaw = context.SDA_TRANSLATE.Where(o => listId.Contains(o.ID)).ToList();
                            // Deletes only when every input maps to one stored row. With three
                            // inputs where one ID is missing, or where two share an ID, the query
                            // returns two rows, 2 != 3, and nothing is deleted.
                            if (listRaw != null && listRaw.Count == listData.Count)
                                result = bridgeDAO.DeleteListRaw(listRaw);
                            else
                            {
                                Logging("Danh sach du lieu truy van duoc de delete null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Warn);
                            }
                        }
                    }
                }
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                // Validation errors are logged with their details before the data trace; both
                // catch paths force false.
                Logging(LogUtil.TraceDbException(ex), LogType.Error);
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            return result;
        }
    }
}
