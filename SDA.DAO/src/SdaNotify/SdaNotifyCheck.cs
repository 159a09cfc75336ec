/*
 * Answers whether the SDA_NOTIFY record with the given ID is unlocked by asking a BridgeDAO; no
 * checks are added, so the bridge's answer or exception passes straight through.
 */
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using SDA.DAO.Base;

namespace SDA.DAO.SdaNotify
{
    class SdaNotifyCheck : EntityBase
    {
        private BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY> bridgeDAO;

		public SdaNotifyCheck()
        {
            this.bridgeDAO = new BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY>();
        }
    
		public bool IsUnLock(long id)
        {
            return this.bridgeDAO.IsUnLock(id);
        }
    }
}
