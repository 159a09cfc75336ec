/*
 * Checks config entities and passes them to a generic bridge that performs the actual update,
 * reporting success as a bool.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaConfig
{
    /// <summary>
    /// Updates config records through the shared bridge.
    /// </summary>
    class SdaConfigUpdate : EntityBase
    {
        private BridgeDAO<SDA_CONFIG> bridgeDAO;
        public SdaConfigUpdate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_CONFIG>();
        }

        public bool Update(SDA_CONFIG data)
        {
            // If data fails the null check or the ID check, the bridge is never called and false
            // is returned.
            return IsNotNull(data)
                 && IsGreaterThanZero(data.ID)
                 && bridgeDAO.Update(data);
        }

        public bool UpdateList(List<SDA_CONFIG> listData)
        {
            return IsNotNull(listData)
                && bridgeDAO.UpdateList(listData);
        }
    }
}
