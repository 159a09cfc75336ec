/*
 * Deletes SDA_EVENT_LOG records, either a single record by ID through BridgeDAO or a batch once
 * every requested ID is confirmed to exist in the table. The single delete is validated before
 * BridgeDAO is called. The batch is validated, loaded through a new AppContext and then handed to
 * BridgeDAO.DeleteListRaw. Both methods return false instead of deleting when a check fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Inventec.Core;
using Inventec.Common.Logging;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;

namespace SDA.DAO.SdaEventLog
{
    class SdaEventLogDelete : EntityBase
    {
        /// <summary>
        /// Created in the constructor and used by both methods to perform the actual removal.
        /// </summary>
        private BridgeDAO<SDA_EVENT_LOG> bridgeDAO;

        public SdaEventLogDelete()
        {
            bridgeDAO = new BridgeDAO<SDA_EVENT_LOG>();
        }

        public bool Delete(SDA_EVENT_LOG data)
        {
            // The && chain short-circuits, so a null record or an ID of 0 or below returns false
            // without reaching bridgeDAO.Delete.
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && bridgeDAO.Delete(data.ID);
        }

        /// <summary>
        /// Xoa du lieu
        /// </summary>
        /// <param name="listData">Danh sach du lieu can xoa</param>
        public bool DeleteList(List<SDA_EVENT_LOG> listData)
        {
            bool result = false;
            try
            {
                bool valid = true;

                // A null or empty list skips all work and returns false.
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
                    List<SDA_EVENT_LOG> listIdNotFound = new List<SDA_EVENT_LOG>();
                    List<long> listId = new List<long>();
                    // A null element throws on data.ID, and the general catch below turns that
                    // exception into false.
                    foreach (SDA_EVENT_LOG data in listData)
                    {
                        if (data.ID > 0)
                        {
                            listId.Add(data.ID);
                        }
                        else
                        {
                            listIdNotFound.Add(data);
                        }
                    }

                    // Any non-positive ID aborts the whole batch, so nothing is deleted even when
                    // the other IDs are valid.
                    if (listIdNotFound.Count > 0)
                    {
                        base.Logging("Danh sach du lieu can delete co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Error);
                        return result;
                    }

                    using (AppContext context = new AppContext())
                    {
                        // Entity Framework translates Contains into an IN query over the collected
                        // IDs.
                        var listRaw = context.SDA_EVENT_LOG.Where(o => listId.Contains(o.ID)).ToList();
                        // The row count must equal the input count. For IDs 4, 7 and 9 with 9
                        // missing, 2 rows come back against 3 inputs and nothing is deleted. A
                        // list holding ID 5 twice returns 1 row against 2 inputs and is rejected
                        // too.
                        if (listRaw != null && listRaw.Count == listData.Count)
                        {
                            result = bridgeDAO.DeleteListRaw(listRaw);
                        }
                        else
                        {
                            base.Logging("Danh sach du lieu truy van duoc de delete null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Error);
                        }
                    }
                }
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // The validation exception is caught before the general one so that its per-entity
                // errors are traced through TraceDbException.
                base.Logging(LogUtil.TraceDbException(dbEx), LogType.Warn);
                base.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Warn);
                LogSystem.Error(dbEx);
                result = false;
            }
            catch (Exception ex)
            {
                base.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Warn);
                LogSystem.Error(ex);
                result = false;
            }
            return result;
        }
    }
}
