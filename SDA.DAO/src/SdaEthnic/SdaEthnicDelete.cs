/*
 * Deletes ethnic records through a BridgeDAO that the constructor creates once per instance.
 * Delete checks the single record and its ID, then passes only the ID on. DeleteList refuses the
 * whole batch if any ID is zero or negative. Otherwise it loads the matching rows in one query and
 * hands them to the bridge only when every input row was found. Errors are logged and reported as
 * false rather than thrown.
 */
using Inventec.Core;
using Inventec.Common.Logging;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;
using SDA.DAO.Base;

namespace  SDA.DAO.SdaEthnic
{
    class SdaEthnicDelete : EntityBase
    {
        private BridgeDAO<SDA_ETHNIC> bridgeDAO;

        public SdaEthnicDelete()
    :base()
        {
            bridgeDAO = new BridgeDAO<SDA_ETHNIC>();
        }
        public bool Delete(SDA_ETHNIC data)
        {
            // The && chain stops at the first failed check, so bridgeDAO.Delete runs only for a
            // non-null record whose ID is above zero.
            return IsNotNull(data)
                && IsGreaterThanZero(data.ID)
                && bridgeDAO.Delete(data.ID);
        }
        
        public bool DeleteList(List<SDA_ETHNIC> listData)
        {
            bool result = false;
            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
                    // Items with ID <= 0 are gathered so the warning can show exactly which ones
                    // blocked the batch; nothing in the batch is deleted in that case.
                    List<SDA_ETHNIC> listIdNotFound = new List<SDA_ETHNIC>();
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
                        Logging("Danh sach du lieu can delete co ton tai id <= 0." +LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), Inventec.Core.EntityBase.LogType.Warning);
                    }
                    else
                    {
                        using (var appContext = new AppContext())
                        {
                            // Contains becomes an IN filter, and ToList loads the rows while the
                            // context is still open, before the using block disposes it.
                            List<SDA_ETHNIC> listRaw = appContext.SDA_ETHNIC.Where(o => listId.Contains(o.ID)).ToList();
                            // The number of rows found must equal the input count. With input IDs
                            // 3, 7, 7 the query returns two rows, and 2 != 3, so duplicate or
                            // missing IDs make the call log a warning and return false.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = bridgeDAO.DeleteListRaw(listRaw);
                            }
                            else
                            {
                                Logging("Danh sach du lieu truy van duoc de delete null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." +LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) +LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), Inventec.Core.EntityBase.LogType.Warning);
                            }
                        }
                    }
                }

            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // Validation failures get their entity-level detail traced before the input list;
                // this catch has to come before the general Exception catch below.
                Logging( LogUtil.TraceDbException(dbEx), Inventec.Core.EntityBase.LogType.Error);
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(dbEx);
                result = false;
            }
            catch (Exception ex)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), Inventec.Core.EntityBase.LogType.Error);
                Inventec.Common.Logging.LogSystem.Error(ex);
                result = false;
            }
            return result;
        }
    }
}
