/*
 * Inserts SDA_NOTIFY records through a BridgeDAO, one at a time or as a list. A null argument
 * gives false without a call to the bridge; otherwise the bridge's result is returned.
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
    class SdaNotifyCreate : EntityBase
    {
        private BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY> bridgeDAO;

        public SdaNotifyCreate()
        {
            this.bridgeDAO = new BridgeDAO<SDA.EFMODEL.DataModels.SDA_NOTIFY>();
        }
    
        public bool Create(SDA.EFMODEL.DataModels.SDA_NOTIFY data)
        {
            return IsNotNull(data) && this.bridgeDAO.Create(data);
        }

        public bool CreateList(List<SDA.EFMODEL.DataModels.SDA_NOTIFY> listData)
        {
            // Only null is checked here; an empty list is still passed on to the bridge.
            return IsNotNull(listData) && this.bridgeDAO.CreateList(listData);
        }
    }
}
