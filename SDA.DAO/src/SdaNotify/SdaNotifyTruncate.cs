/*
 * Removes SDA_NOTIFY records through a BridgeDAO, one by ID or a whole list.
 */
using System.Data.Entity.Validation;
using System.Collections.Generic;
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using SDA.DAO.Base;

namespace SDA.DAO.SdaNotify
{
    class SdaNotifyTruncate : EntityBase
    {
        private BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY> bridgeDAO;

		public SdaNotifyTruncate()
        {
            this.bridgeDAO = new BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY>();
        }

        public bool Truncate(SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && this.bridgeDAO.Truncate(data.ID);
        }

        public bool TruncateList(List<SDA.EFMODEL.DataModels.SDA_NOTIFY> listData)
        {
            // The list goes to TruncateListRaw as given. It must be non-null and non-empty, but
            // its IDs are neither checked nor reloaded from the database first.
            return IsNotNullOrEmpty(listData) && this.bridgeDAO.TruncateListRaw(listData);
        }
    }
}
