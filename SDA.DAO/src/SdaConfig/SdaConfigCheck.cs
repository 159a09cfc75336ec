/*
 * Answers pre-write questions about SDA_CONFIG rows: whether a row is unlocked, which is handed to
 * the generic bridge, and whether another live row already uses a given KEY. The key check opens
 * its own short-lived context, and on any failure it logs its inputs and rethrows.
 */
using Inventec.Common.Logging;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using Inventec.Core;
using System.Linq;

namespace SDA.DAO.SdaConfig
{
    class SdaConfigCheck : EntityBase
    {
        BridgeDAO<SDA_CONFIG> bridgeDAO;

        public SdaConfigCheck()
        {
            bridgeDAO = new BridgeDAO<SDA_CONFIG>();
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
                code = code ?? "";
                id = id ?? -1;
                long count = 0;
                using (AppContext tmpdb = new AppContext())
                {
                    // A null id was turned into -1, so during a create no row with a positive ID
                    // is excluded. Rows with IS_DELETE equal to 1 never count. For example, code
                    // "A" with id 5 counts the other non-deleted rows keyed "A".
                    count = tmpdb.SDA_CONFIG.Where(p => p.KEY.Equals(code) && p.ID != id && p.IS_DELETE != 1).Count();
                }
                result = count > 0;
            }
            catch (System.Exception)
            {
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id), LogType.Error);
                throw;
            }
            return result;
        }
    }
}
