/*
 * Answers two checks on provinces: whether a record is unlocked, by asking a BridgeDAO for
 * SDA_PROVINCE, and whether a province code is already taken by another record not marked deleted,
 * by counting rows directly in a new AppContext.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Linq;

namespace SDA.DAO.SdaProvince
{
    class SdaProvinceCheck : EntityBase
    {
        private BridgeDAO<SDA_PROVINCE> bridgeDAO;

        public SdaProvinceCheck()
        {
            bridgeDAO = new BridgeDAO<SDA_PROVINCE>();
        }

        public bool IsUnLock(long id)
        {
            return bridgeDAO.IsUnLock(id);
        }

        /// <summary>
        /// Counts rows with the same PROVINCE_CODE, a different ID and IS_DELETE not equal to 1.
        /// Any count above zero means the code is taken.
        /// </summary>
        public bool ExistsCode(string code, long? id)
        {
            bool result = false;
            try
            {
                // A null code is searched as the empty string, and a null id becomes -1 for the ID
                // test. Passing a record's own ID stops that record from matching itself.
                code = code == null ? "" : code;
                id = id ?? -1;

                long count = 0;
                using (var context = new AppContext())
                {
                    count = context.SDA_PROVINCE.AsQueryable().Where(p => (p.PROVINCE_CODE.Equals(code)
                        && p.ID != id
                        && p.IS_DELETE != (short)1)).Count();
                }
                result = (count > 0);
            }
            catch (Exception)
            {
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id), LogType.Error);
                // The inputs are logged and the exception is rethrown, so callers get an exception
                // instead of false.
                throw;
            }
            return result;
        }
    }
}
