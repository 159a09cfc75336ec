/*
 * Provides checks on SDA_TROUBLE rows: a record-level lock test delegated to the bridge, and a
 * query for whether a trouble code is used by another row not marked deleted.
 */
using System;
using System.Linq;
using Inventec.Core;
using Inventec.Common.Logging;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;

namespace SDA.DAO.SdaTrouble
{
    class SdaTroubleCheck : EntityBase
    {
        private BridgeDAO<SDA_TROUBLE> bridgeDAO;
        public SdaTroubleCheck()
        {
            bridgeDAO = new BridgeDAO<SDA_TROUBLE>();
        }

        /// <summary>
        /// Kiểm tra tình trạng lock ở mức bản ghi
        /// </summary>
        public bool IsUnLock(long id)
        {
            return bridgeDAO.IsUnLock(id);
        }

        public bool ExistsCode(string code, long? id)
        {
			bool result = false;
            try
            {
                // A null code is compared as an empty string. A missing id becomes -1, so no row
                // with a positive ID is left out of the count, as when checking a new record.
                code = (code == null ? "" : code);
                id = (id.HasValue ? id.Value : -1);
                long count = 0;
                using (AppContext context = new AppContext())
                {
                    count = context.SDA_TROUBLE.Where(p => p.TROUBLE_CODE.Equals(code) && p.ID != id && p.IS_DELETE != 1).Count();
                }
                result = count > 0;
            }
            catch (Exception)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id), LogType.Error);
                // Logs the inputs and rethrows, so callers get the original exception rather than
                // false.
                throw;
            }
            return result;
		}
    }
}
