/*
 * Updates SDA_NOTIFY records through a BridgeDAO; each method returns false when its input check
 * fails and the bridge's result otherwise.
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
    class SdaNotifyUpdate : EntityBase
    {
        private BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY> bridgeDAO;

        public SdaNotifyUpdate()
        {
            this.bridgeDAO = new BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY>();
        }

        public bool Update(SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && this.bridgeDAO.Update(data);
        }

        public bool UpdateList(List<SDA.EFMODEL.DataModels.SDA_NOTIFY> listData)
        {
            // The list is checked only for null, so an empty list still reaches the bridge.
            return IsNotNull(listData) && this.bridgeDAO.UpdateList(listData);
        }
    }
}
