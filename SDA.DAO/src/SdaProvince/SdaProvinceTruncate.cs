/*
 * Truncates SDA_PROVINCE records by ID through BridgeDAO, one entity or a batch. The batch path
 * checks every ID, reloads the matching rows from a new AppContext and passes those loaded
 * entities, not the caller's objects, to TruncateListRaw. Batch failures are logged and returned
 * as false, not thrown.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.DAO.SdaProvince
{
    class SdaProvinceTruncate : EntityBase
    {
        private BridgeDAO<SDA_PROVINCE> bridgeDAO;

        public SdaProvinceTruncate()
        {
            bridgeDAO = new BridgeDAO<SDA_PROVINCE>();
        }

        public bool Truncate(SDA_PROVINCE data)
        {
            // Short-circuit order matters: the bridge is called only after the entity is non-null
            // and its ID positive, so a null entity never reaches data.ID.
            return this.IsNotNull(data) && this.IsGreaterThanZero(data.ID) && bridgeDAO.Truncate(data.ID);
        }

        public bool TruncateList(List<SDA_PROVINCE> listData)
        {
            bool result = false;
            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
                    // One item with ID <= 0 blocks the whole batch: it is logged and false
                    // returned without touching the database.
                    var listIdNotFound = new List<SDA_PROVINCE>();
                    var listId = new List<long>();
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
                        this.Logging("Danh sach du lieu can Truncate co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Error);
                    }
                    else
                    {
                        using (var context = new AppContext())
                        {
                            var listRaw = context.SDA_PROVINCE.Where(o => listId.Contains(o.ID)).ToList();

                            // Example: input IDs [5, 5] load one row while listData.Count is 2, so
                            // duplicates, like IDs with no stored row, leave nothing truncated.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = (this.bridgeDAO.TruncateListRaw(listRaw));
                            }
                            else
                            {
                                this.Logging("Danh sach du lieu truy van duoc de truncate null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Error);
                            }
                        }
                    }
                }
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                Logging(LogUtil.TraceDbException(ex), LogType.Error);
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                LogSystem.Error(ex);

                result = false;
            }
            catch (Exception ex)
            {
                // A null item in listData fails at item.ID and ends here, giving false.
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                LogSystem.Error(ex);
                result = false;
            }
            return result;
        }
    }
}
