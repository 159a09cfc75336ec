/*
 * Removes SDA_NOTIFY records through a BridgeDAO, either one record by ID or a batch. Delete
 * checks the record and its ID and passes only the ID to the bridge's Delete. DeleteList rejects
 * the whole batch if any ID is not positive. It then reloads the rows in a fresh AppContext and
 * deletes those loaded rows only when their count equals the input count. Every batch failure is
 * logged and returns false.
 */
using System;
using System.Data.Entity.Validation;
using System.Linq;
using System.Collections.Generic;
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using SDA.DAO.Base;

namespace SDA.DAO.SdaNotify
{
    class SdaNotifyDelete : EntityBase
    {
        private BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY> bridgeDAO;

        public SdaNotifyDelete()
        {
            this.bridgeDAO = new BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY>();

        }

        public bool Delete(SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
            // Short-circuit evaluation means a null record or an ID of zero or below returns false
            // before the bridge runs.
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && this.bridgeDAO.Delete(data.ID);
        }

        public bool DeleteList(List<SDA.EFMODEL.DataModels.SDA_NOTIFY> listData)
        {
            bool result = false;
            try 
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
    				List<SDA.EFMODEL.DataModels.SDA_NOTIFY> listIdNotFound = new List<SDA.EFMODEL.DataModels.SDA_NOTIFY>();
                    List<long> listId = new List<long>();
                    foreach (var data in listData)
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
                    // One bad ID blocks the batch: nothing is deleted, the offending records are
                    // logged and result stays false.
                    if (listIdNotFound.Count > 0)
                    {
                        Logging("Danh sach du lieu can delete co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Error);
                    }
                    else
                    {
                        using (var context = new AppContext())
                        {
                            var listRaw = context.SDA_NOTIFY.Where(o =>listId.Contains(o.ID)).ToList();
                            // Example of the count check: inputs with IDs 3, 4 and 9, where 9 has
                            // no row, load two rows. Since 2 ≠ 3, the batch is logged and skipped.
                            // Duplicate IDs in the input fail the same way.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = this.bridgeDAO.DeleteListRaw(listRaw);
                            }
                            else{
                                Logging("Danh sach du lieu truy van duoc de delete null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Error);
                            }
                        }
                    }
                }
            }
            catch (DbEntityValidationException ex)
            {
                // Validation errors are traced with their detail first and then the input list, so
                // the log ties the failure to the data that caused it.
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
    		return result;
        }
    }
}
