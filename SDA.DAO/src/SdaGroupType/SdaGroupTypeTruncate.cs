/*
 * Truncates SDA_GROUP_TYPE rows through a BridgeDAO, one row by ID or a list, using the same
 * checks as the delete path. The list path rejects any ID of zero or below, loads the rows in one
 * query and calls TruncateListRaw only when every item matched. Failures are logged and yield
 * false.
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
    internal class SdaGroupTypeTruncate : EntityBase
    {
        private BridgeDAO<SDA_GROUP_TYPE> bridgeDAO;

        public SdaGroupTypeTruncate()
        {
            bridgeDAO = new BridgeDAO<SDA_GROUP_TYPE>();
        }

        public bool Truncate(SDA_GROUP_TYPE data)
        {
            // Both guards must pass before bridgeDAO.Truncate is called; otherwise false comes
            // back without a database call.
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && bridgeDAO.Truncate(data.ID);
        }

        public bool TruncateList(List<SDA_GROUP_TYPE> listData)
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
                    // A single bad ID stops the whole list: a warning is logged and false is
                    // returned.
                    if (listIdNotFound.Count > 0)
                    {
                        Logging("Danh sach du lieu can Truncate co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Warn);
                    }
                    else
                    {
                        using (var context = new AppContext())
                        {
                            // Contains over listId becomes one IN-style query for all the
                            // requested rows.
                            var listRaw = context.SDA_GROUP_TYPE.Where(o => listId.Contains(o.ID)).ToList();
                            // Matching the counts is the only check that every item exists. Three
                            // items where one ID is missing load two rows, so nothing is truncated
                            // and false is returned.
                            if (listRaw != null && listRaw.Count == listData.Count)
                            {
                                result = bridgeDAO.TruncateListRaw(listRaw);
                            }
                            else
                            {
                                Logging("Danh sach du lieu truy van duoc de truncate null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Warn);
                            }
                        }
                    }
                }
            }
            catch (DbEntityValidationException dbEx)
            {
                // Entity validation failures add their detail to the log; either catch leaves
                // result false instead of rethrowing.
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
