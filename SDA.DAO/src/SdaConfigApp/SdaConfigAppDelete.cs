/*
 * Deletes SDA_CONFIG_APP rows. A single delete passes only the ID to the bridge. The list delete
 * first requires every item to have a positive ID. It then reloads those rows in a fresh context
 * and hands the loaded rows to the bridge only if their count matches the input count. Failures
 * are logged and reported as false rather than thrown.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;


namespace SDA.DAO.SdaConfigApp
{
    class SdaConfigAppDelete : EntityBase
    {
        BridgeDAO<SDA_CONFIG_APP> bridgeDAO;

        public SdaConfigAppDelete()
        {
            bridgeDAO = new BridgeDAO<SDA_CONFIG_APP>();
        }

        public bool Delete(SDA_CONFIG_APP data)
        {
            bool result = false;
            // The data must be non-null and have a positive ID before the bridge is called. If any
            // check fails, result stays false.
            if (this.IsNotNull(data)
                && this.IsGreaterThanZero(data.ID)
                && bridgeDAO.Delete(data.ID))
            {
                result = true;
            }
            return result;
        }

        public bool DeleteList(List<SDA_CONFIG_APP> listData)
        {
            bool result = false;
            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
                    // Items with an ID of zero or less are gathered apart. If there are any, the
                    // whole list is rejected with a warning and nothing is deleted.
                    List<SDA_CONFIG_APP> listIdNotFound = new List<SDA_CONFIG_APP>();
                    List<long> listId = new List<long>();
                    foreach (var item in listData)
                    {
                        if (item.ID > 0)
                        {
                            listId.Add(item.ID);
                        }
                        else
                        {
                            listIdNotFound.Add(item);
                        }
                    }
                    if (listIdNotFound.Count > 0)
                    {
                        this.Logging("Danh sach du lieu can delete co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Warn);
                    }
                    else
                    {
                        using (AppContext tmpdb = new AppContext())
                        {
                            // Contains on the local ID list is translated into a single IN query,
                            // so all rows load in one round trip.
                            var listRaw = tmpdb.SDA_CONFIG_APP.Where(o => listId.Contains(o.ID)).ToList();
                            // Duplicate or missing IDs make the counts differ. For example, input
                            // IDs [7, 7] load one row, 1 is not equal to 2, and nothing is
                            // deleted.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = bridgeDAO.DeleteListRaw(listRaw);
                            }
                            else
                            {
                                this.Logging("Danh sach du lieu truy van duoc de delete null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Warn);
                            }
                        }
                    }
                }
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // Entity validation errors are logged with their details and the input list, and
                // the method returns false.
                this.Logging(LogUtil.TraceDbException(dbEx), LogType.Error);
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                LogSystem.Error(dbEx);
                result = false;
            }
            catch (Exception ex)
            {
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                LogSystem.Error(ex);
                result = false;
            }
            return result;
        }
    }
}
