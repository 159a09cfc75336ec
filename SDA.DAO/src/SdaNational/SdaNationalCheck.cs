/*
 * Answers two questions about SDA_NATIONAL records. Lock state is delegated to a BridgeDAO. Code
 * uniqueness is counted directly through a new AppContext. ExistsCode logs its arguments and
 * rethrows on failure, so callers still receive the exception.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Linq;

namespace SDA.DAO.SdaNational
{
    class SdaNationalCheck : EntityBase
    {
        private BridgeDAO<SDA_NATIONAL> bridgeDAO;

        public SdaNationalCheck()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_NATIONAL>();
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
                // A null code is compared as an empty string. For example, ExistsCode(null, 5)
                // looks for other rows whose NATIONAL_CODE is empty.
                code = code == null ? "" : code;
                // A null id becomes -1, so no row is excluded unless one has ID -1. Passing a
                // record's own id skips that row, which lets an update keep its existing code.
                id = id != null ? id : -1;
                long count = 0;
                using (var context = new AppContext())
                {
                    // Rows with IS_DELETE equal to 1 are ignored.
                    count = context.SDA_NATIONAL.AsQueryable().Where(p => p.NATIONAL_CODE.Equals(code) && p.ID != id && p.IS_DELETE != 1).Count();
                }
                result = count > 0;
            }
            catch (Exception)
            {
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id), LogType.Error);
                throw;
            }
            return result;
        }
    }
}
