/*
 * Soft-deletes commune records by setting IS_DELETE to 1 and keeping the rows. A single record
 * goes through BridgeDAO.Delete by id. A list is checked, loaded in one query and marked in one
 * save, so either every row changes or none does.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.DAO.SdaCommune
{
    /// <summary>
    /// Deletes commune records through the shared bridge; every failure is logged and reported as
    /// false rather than thrown.
    /// </summary>
    class SdaCommuneDelete : EntityBase
    {
        private BridgeDAO<SDA_COMMUNE> bridgeDAO;
        public SdaCommuneDelete()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_COMMUNE>();
        }

        public bool Delete(SDA_COMMUNE data)
        {
           // Each step runs only if the previous one returned true. False from BridgeDAO means no
           // row had that ID. Exceptions from this path are not caught here.
           return IsNotNull(data)
                && IsGreaterThanZero(data.ID)
                && bridgeDAO.Delete(data.ID);
        }

        public bool DeleteList(List<SDA_COMMUNE> listData)
        {
            bool result = false;
            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
                    List<SDA_COMMUNE> listIdNotFound = new List<SDA_COMMUNE>();
                    List<long> listId = new List<long>();
                    // Splits the input into usable IDs and items whose ID is zero or less.
                    foreach (var item in listData)
                    {
                        if (item.ID > 0)
                            listId.Add(item.ID);
                        else
                            listIdNotFound.Add(item);
                    }

                    // One bad ID rejects the whole list. For example, IDs 3, 0 and 7 log the item
                    // with 0 as a warning and return false without opening a context.
                    if (listIdNotFound.Count > 0)
                    {
                        Logging("Danh sach du lieu can delete co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), EntityBase.LogType.W);
                    }
                    else
                    {
                        using (AppContext context = new AppContext())
                        {
                             // Contains is translated to an IN query over the collected IDs. Rows
                             // that are already soft-deleted are loaded too, since IS_DELETE is
                             // not filtered.
                             var listRaw = context.SDA_COMMUNE.Where(o => listId.Contains(o.ID)).ToList();
                            // The count check makes the delete all-or-nothing. With inputs 3 and 7
                            // but only row 3 present, one row comes back, 1 is not 2, and nothing
                            // is marked. Duplicate inputs also fail it: 3 and 3 load a single row.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                // DeleteListRaw sets IS_DELETE on these loaded rows and saves them
                                // through a separate context in UpdateList, which writes all their
                                // columns.
                                result = this.bridgeDAO.DeleteListRaw(listRaw);
                            }
                            else
                            {
                                Logging("Danh sach du lieu truy van duoc de delete null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), EntityBase.LogType.W);
                            }
                        }
                    }
                }
            }   
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // The validation details are logged first, then the input list, and the result is
                // forced to false.
                this.Logging(LogUtil.TraceDbException(dbEx), EntityBase.LogType.E);
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), EntityBase.LogType.E);
                LogSystem.Error(dbEx);
                result = false;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with the input and swallowed, so callers see only
                // false.
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), EntityBase.LogType.E);
                LogSystem.Error(ex);
                result = false;
            }
            return result;
        }
    }
}
