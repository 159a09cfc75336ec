/*
 * Removes event log rows by ID through BridgeDAO, either one record or a checked batch.
 * TruncateList rejects the whole batch if any item has an ID of zero or below. It then reloads the
 * rows by ID and hands them to the bridge only when every input item was matched. Each rejection
 * is logged as a warning and returns false, and exceptions are logged and also end as false.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.DAO.SdaEventLog
{
    /// <summary>
    /// Permanently removes event log records; failures are logged and reported as false.
    /// </summary>
    class SdaEventLogTruncate : EntityBase
    {
        private BridgeDAO<SDA_EVENT_LOG> bridgeDAO;
        public SdaEventLogTruncate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_EVENT_LOG>();
        }

        /// <summary>
        /// The &amp;&amp; chain stops early, so a null record or an ID of zero or below returns
        /// false without calling the bridge.
        /// </summary>
        public bool Truncate(SDA_EVENT_LOG data)
        {
           return IsNotNull(data)
                && IsGreaterThanZero(data.ID)
                && bridgeDAO.Truncate(data.ID);
        }

        public bool TruncateList(List<SDA_EVENT_LOG> listData)
        {
            bool result = false;
            try
            {
                bool valid = true;
                // A null or empty list leaves result false.
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
                    List<SDA_EVENT_LOG> listIdNotFound = new List<SDA_EVENT_LOG>();
                    List<long> listId = new List<long>();
                    foreach (var item in listData)
                    {
                        if (item.ID > 0)
                            listId.Add(item.ID);
                        else
                            listIdNotFound.Add(item);
                    }

                    // A single bad ID blocks the whole batch, and nothing is removed.
                    if (listIdNotFound.Count > 0)
                    {
                        Logging("Danh sach du lieu can Truncate co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), EntityBase.LogType.W);
                    }
                    else
                    {
                        using (AppContext context = new AppContext())
                        {
                             var listRaw = context.SDA_EVENT_LOG.Where(o => listId.Contains(o.ID)).ToList();
                            // The count check also rejects duplicate and unknown IDs. For example,
                            // inputs with IDs 5, 5 and 8 load only 2 rows against 3 items, so the
                            // batch is logged and false is returned.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = this.bridgeDAO.TruncateListRaw(listRaw);
                            }
                            else
                            {
                                Logging("Danh sach du lieu truy van duoc de truncate null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), EntityBase.LogType.W);
                            }
                        }
                    }
                }
            }   
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // Validation errors are caught ahead of the general handler so that their
                // per-entity details reach the log.
                this.Logging(LogUtil.TraceDbException(dbEx), EntityBase.LogType.E);
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), EntityBase.LogType.E);
                LogSystem.Error(dbEx);
                result = false;
            }
            catch (Exception ex)
            {
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), EntityBase.LogType.E);
                LogSystem.Error(ex);
                result = false;
            }
            return result;
        }
    }
}
