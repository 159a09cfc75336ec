/*
 * Checks SDA_DISTRICT rows. IsUnLock hands the id to a BridgeDAO built in the constructor, while
 * ExistsCode queries the context directly for other non-deleted rows with the same code.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System;
using System.Linq;

namespace SDA.DAO.SdaDistrict
{
    class SdaDistrictCheck : EntityBase
    {
        private Base.BridgeDAO<SDA_DISTRICT> bridgeDAO;
        public SdaDistrictCheck()
            : base()
        {
            this.bridgeDAO = new Base.BridgeDAO<SDA_DISTRICT>();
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
                code = code == null ? "" : code;
                // A null id becomes -1, so the ID filter drops only a row whose ID is -1; passing
                // a row's own id keeps that row from matching itself.
                id = id ?? -1;
                //Neu k set gia tri thi mac dinh la 0
                //https://stackoverflow.com/questions/12600842/count-in-entity-framework-returns-0
                long count = 0; 
                using (var context = new Base.AppContext())
                {
                    // Example: code HN with id 5 counts rows coded HN, other than row 5, whose
                    // IS_DELETE is not 1.
                    count = context.SDA_DISTRICT.Where(p => p.DISTRICT_CODE.Equals(code) && p.ID != id && p.IS_DELETE != 1).Count();
                }
                result = count > 0;
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                Logging("Data input: " + LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id), LogType.Error);
                // Rethrows after logging, so a failure reaches the caller rather than reading as
                // false.
                throw;
            }
            return result;
        }

    }
}
