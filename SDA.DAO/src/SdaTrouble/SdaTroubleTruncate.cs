/*
 * Truncates SDA_TROUBLE rows through a BridgeDAO, either one row by ID or a checked list. The list
 * path rejects the batch when any ID is not positive. It then loads the matching rows in a fresh
 * AppContext and passes those loaded rows to TruncateListRaw only when each input item has a row;
 * otherwise it logs a warning. List failures, including exceptions, are logged and returned as
 * false.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.DAO.SdaTrouble
{
    /// <summary>
    /// Viet xu ly truncate du lieu entity
    /// </summary>
    class SdaTroubleTruncate : EntityBase
    {
        /// <summary>
        /// Built in the constructor and used by both Truncate and TruncateList.
        /// </summary>
        private BridgeDAO<SDA_TROUBLE> bridgeDAO;

        public SdaTroubleTruncate()
        {
            this.bridgeDAO = new BridgeDAO<SDA_TROUBLE>();
        }

        public bool Truncate(SDA_TROUBLE data)
        {
            bool result = false;
            // Null data or an ID of zero or less returns false; exceptions from bridgeDAO.Truncate
            // propagate to the caller.
            if (IsNotNull(data) && IsGreaterThanZero(data.ID))
            {
                result = bridgeDAO.Truncate(data.ID);
            }
            return result;
        }

        /// <summary>
        /// Truncate danh sach du lieu
        /// </summary>
        /// <param name="listData">Danh sach du lieu nhap</param>
        /// <returns></returns>
        public bool TruncateList(List<SDA_TROUBLE> listData)
        {
            bool result = false;
            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
                    List<SDA_TROUBLE> listIdNotFound = new List<SDA_TROUBLE>();
                    List<long> listId = new List<long>();
                    //kiem tra id cua tung phan tu trong list
                    foreach (SDA_TROUBLE data in listData)
                    {
                        // A null element throws here and lands in the general catch, returning
                        // false.
                        if (data.ID > 0) listId.Add(data.ID);
                        else listIdNotFound.Add(data);
                    }
                    //co id <=0 khong se rollback api (do dam bao du lieu minh dua vao la dung)
                    if (listIdNotFound.Count > 0)
                    {
                        // One non-positive ID stops the whole list, and nothing is truncated.
                        this.Logging("Danh sach du lieu can Truncate co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Warn);
                    }
                    else
                    {
                        using (var context = new AppContext())
                        {
                            // The query fetches the stored entities that are passed on. Duplicate
                            // IDs make the counts differ: IDs 3, 3 load one row, 1 is not 2, so
                            // the call logs a warning and returns false.
                            List<SDA_TROUBLE> listRaw = context.SDA_TROUBLE.Where(o => listId.Contains(o.ID)).ToList();
                            //neu tat ca cac phan tu deu co trong db (tuc count equal nhau) thi moi thuc hien truncate
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = bridgeDAO.TruncateListRaw(listRaw);
                            }
                            else
                            {
                                this.Logging("Danh sach du lieu truy van duoc de truncate null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Warn);
                            }
                        }
                    }
                }
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                // Validation errors get their entity details traced before the input list is
                // logged.
                Logging(LogUtil.TraceDbException(ex), LogType.Error);
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                LogSystem.Error(ex);
                result = false;
            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                LogSystem.Error(ex);
                result = false;
            }
            // True only when TruncateListRaw reported success; every other path leaves false.
            return result;
        }
    }
}
