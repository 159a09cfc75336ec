/*
 * Deletes SDA_GROUP_TYPE rows through a BridgeDAO, either one row by ID or a whole list. The list
 * path checks every ID, loads the matching rows in one query and deletes them only when each input
 * item was found. Any problem is logged and reported as false rather than thrown.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;

namespace SDA.DAO.SdaGroupType
{
    internal class SdaGroupTypeDelete : EntityBase
    {
        private BridgeDAO<SDA_GROUP_TYPE> bridgeDAO;

        public SdaGroupTypeDelete()
        {
            bridgeDAO = new BridgeDAO<SDA_GROUP_TYPE>();
        }

        public bool Delete(SDA_GROUP_TYPE data)
        {
            // The checks short-circuit, so bridgeDAO.Delete runs only after both guards pass;
            // otherwise false is returned without touching the database.
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && bridgeDAO.Delete(data.ID);
        }

        public bool DeleteList(List<SDA_GROUP_TYPE> listData)
        {
            bool result = false;
            try
            {
                if (IsNotNullOrEmpty(listData))
                {
                    List<SDA_GROUP_TYPE> listIdNotFound = new List<SDA_GROUP_TYPE>();
                    List<long> listId = new List<long>();
                    foreach (SDA_GROUP_TYPE item in listData)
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
                    // One item with ID <= 0 is enough to stop the whole call: a warning is logged
                    // and false is returned, even if the other IDs are valid.
                    if (listIdNotFound.Count > 0)
                    {
                        Logging("Danh sach du lieu can delete co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Warn);
                    }
                    else
                    {
                        using (var context = new AppContext())
                        {
                            var listRaw = context.SDA_GROUP_TYPE.Where(o => listId.Contains(o.ID)).ToList();
                            // The count check makes the delete all-or-nothing. If any ID has no
                            // row, or an ID repeats, nothing is deleted and false is returned; for
                            // example, items with IDs 5 and 5 load only one row, and 1 != 2.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = bridgeDAO.DeleteListRaw(listRaw);
                            }
                            else
                            {
                                Logging("Danh sach du lieu truy van duoc de delete null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Warn);
                            }
                        }
                    }
                }
            }
            catch (DbEntityValidationException dbEx)
            {
                // Validation errors have their entity detail traced before the generic log entry.
                // Both catch paths swallow the exception and return false.
                Logging(LogUtil.TraceDbException(dbEx), LogType.Error);
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(dbEx);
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
