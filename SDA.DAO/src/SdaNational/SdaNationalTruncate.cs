/*
 * Removes SDA_NATIONAL records through a BridgeDAO, either one record by its ID or a whole batch.
 * The single form checks the record and its ID, then hands only the ID to the bridge. The batch
 * form checks every ID and reloads the matching rows in a new AppContext. It hands those loaded
 * rows, not the caller's objects, to the bridge's TruncateListRaw. Batch failures of any kind are
 * logged and reported as false rather than thrown.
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

namespace SDA.DAO.SdaNational
{
    class SdaNationalTruncate : EntityBase
    {
        /// <summary>
        /// Bridge typed to SDA_NATIONAL, created once per instance and used by both methods.
        /// </summary>
        private BridgeDAO<SDA.EFMODEL.DataModels.SDA_NATIONAL> bridgeDAO;

		public SdaNationalTruncate()
        {
            this.bridgeDAO = new BridgeDAO<SDA.EFMODEL.DataModels.SDA_NATIONAL>();
        }

        public bool Truncate(SDA.EFMODEL.DataModels.SDA_NATIONAL data)
        {
            // The && chain short-circuits, so the bridge is called only when data is non-null and
            // its ID is above zero; otherwise false is returned without touching the database.
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && this.bridgeDAO.Truncate(data.ID);
        }

        public bool TruncateList(List<SDA.EFMODEL.DataModels.SDA_NATIONAL> listData)
        {
            bool result = false;
            try 
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
    				List<SDA.EFMODEL.DataModels.SDA_NATIONAL> listIdNotFound = new List<SDA.EFMODEL.DataModels.SDA_NATIONAL>();
                    List<long> listId = new List<long>();
                    foreach (var data in listData)
                    {
                         // Non-positive IDs are set aside; a single one of them is enough to
                         // reject the whole batch below.
                         if (data.ID > 0)
                         {
                             listId.Add(data.ID);
                         }
                         else
                         {
                             listIdNotFound.Add(data);
                         }
                    }
                    // When any ID is bad, nothing is truncated, the offending records are logged
                    // and result stays false.
                    if (listIdNotFound.Count > 0)
                    {
                        Logging("Danh sach du lieu can Truncate co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Error);
                    }
                    else
                    {
                        using (var context = new AppContext())
                        {
                            // Contains on the ID list becomes one IN-style query, so all candidate
                            // rows are loaded in a single round trip.
                            var listRaw = context.SDA_NATIONAL.Where(o =>listId.Contains(o.ID)).ToList();
                            // The batch goes ahead only when every input maps to its own loaded
                            // row. Example: inputs with IDs 5, 5 and 7 load two rows, and 2 ≠ 3,
                            // so nothing is truncated and false is returned. An ID with no stored
                            // row fails the same way.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = this.bridgeDAO.TruncateListRaw(listRaw);
                            }
                            else{
                                Logging("Danh sach du lieu truy van duoc de truncate null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Error);
                            }
                        }
                    }
                }
            }
            catch (DbEntityValidationException ex)
            {
                // Entity validation errors get their details traced first, then the input list, so
                // the log shows which values broke the rule.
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
