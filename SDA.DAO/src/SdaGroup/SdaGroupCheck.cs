/*
 * Checks SDA_GROUP records before they are changed. Whether a record is unlocked is passed to a
 * shared BridgeDAO. Whether a group code is already taken is found by a direct AppContext query.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;

using System.Linq;



namespace SDA.DAO.SdaGroup
{
    class SdaGroupCheck : EntityBase
    {
        BridgeDAO<SDA_GROUP> bridgeDAO = new BridgeDAO<SDA_GROUP>();
        public SdaGroupCheck()
        {

        }
        public bool IsUnLock(long id)
        {

            return bridgeDAO.IsUnLock(id);
        }

        public bool ExistsCode(string code, long? id)
        {
            bool result = false;
            try
            {
                {
                    code = code == null ? "" : code;
                    // A null code becomes an empty string and a null id becomes -1, so the ID
                    // filter excludes no real record when creating.
                    id = id ?? -1;

                    long countExists = 0;
                    using (AppContext appContext = new AppContext())
                    {
                        // Matches the code exactly, skips the record being edited and ignores rows
                        // whose IS_DELETE is 1.
                        countExists = appContext.SDA_GROUP.Where(p => p.GROUP_CODE.Equals(code)
                            && p.ID != id
                            && p.IS_DELETE != 1
                            ).Count();
                    }
                    result = countExists > 0;
                }
            }
            catch (Exception)
            {
                Logging(string.Concat(
                    Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => code), code)
                        , Inventec.Common.Logging.LogUtil.TraceData(Inventec.Common.Logging.LogUtil.GetMemberName(() => id), id)
                    ), LogType.Trace);
                // The inputs are logged at trace level, and the exception is then rethrown to the
                // caller.
                throw;
            }
            return result;
        }
    }
}
