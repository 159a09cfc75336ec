/*
 * Truncates ethnic records through a BridgeDAO that the constructor builds once per instance. A
 * single record needs to be non-null with a positive ID, and only that ID reaches the bridge.
 * TruncateList blocks the whole batch if any item has ID <= 0. Otherwise it reloads the rows by ID
 * in one query and calls the bridge only when the loaded count equals the input count. Failures
 * are logged and returned as false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Inventec.Core;
using Inventec.Common.Logging;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;

namespace  SDA.DAO.SdaEthnic
{
    class SdaEthnicTruncate : EntityBase
    {
        private BridgeDAO<SDA_ETHNIC> bridgeDAO;

        public SdaEthnicTruncate()
	:base()
        {
            bridgeDAO = new BridgeDAO<SDA_ETHNIC>();
        }
        public bool Truncate(SDA_ETHNIC data)
        {
            // Because of short-circuit evaluation, bridgeDAO.Truncate is never reached for a null
            // record or a non-positive ID.
            return IsNotNull(data)
                && IsGreaterThanZero(data.ID)
                && bridgeDAO.Truncate(data.ID);
        }
        
        public bool TruncateList(List<SDA_ETHNIC> listData)
        {
        bool result = false;
            try
            {
                bool valid = true;
                valid = valid && IsNotNullOrEmpty(listData);
                if (valid)
                {
                    // The rejected items are kept only to name them in the warning; once any
                    // exist, the method returns false without querying.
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
                        Logging("Danh sach du lieu can Truncate co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), Inventec.Core.EntityBase.LogType.Warning);
                    }
                    else
                    {
                        using (var appContext = new AppContext())
                        {
                            // The rows are materialized with ToList inside the using block because
                            // the query runs lazily and the context is disposed afterwards.
                            List<SDA_ETHNIC> listRaw = appContext.SDA_ETHNIC.Where(o => listId.Contains(o.ID)).ToList();
                            // The counts must match exactly. Input IDs 5, 9 with row 9 absent
                            // yield one row, 1 != 2, so nothing is truncated and the method
                            // returns false.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = bridgeDAO.TruncateListRaw(listRaw);
                            }
                            else
                            {
                                Logging("Danh sach du lieu truy van duoc de truncate null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), Inventec.Core.EntityBase.LogType.Warning);
                            }
                        }
                    }
                }

            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // The validation-specific catch logs the entity error detail, then the input list,
                // and has to precede the general catch.
                Logging(LogUtil.TraceDbException(dbEx), Inventec.Core.EntityBase.LogType.Error);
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
