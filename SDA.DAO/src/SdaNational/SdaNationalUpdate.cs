/*
 * Updates SDA_NATIONAL records through a BridgeDAO, for one record or a list. Each method returns
 * false at once when its input check fails and otherwise returns the bridge's result.
 */
using System.Data.Entity.Validation;
using System.Collections.Generic;
using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using SDA.DAO.Base;

namespace SDA.DAO.SdaNational
{
    class SdaNationalUpdate : EntityBase
    {
        private BridgeDAO<SDA.EFMODEL.DataModels.SDA_NATIONAL> bridgeDAO;

        public SdaNationalUpdate()
        {
            this.bridgeDAO = new BridgeDAO<SDA.EFMODEL.DataModels.SDA_NATIONAL>();
        }

        public bool Update(SDA.EFMODEL.DataModels.SDA_NATIONAL data)
        {
            // A record with an ID of zero or below is rejected before the bridge is called.
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && this.bridgeDAO.Update(data);
        }

        public bool UpdateList(List<SDA.EFMODEL.DataModels.SDA_NATIONAL> listData)
        {
            return IsNotNull(listData) && this.bridgeDAO.UpdateList(listData);
        }
    }
}
