/*
 * Passes event log updates to BridgeDAO after small input checks and returns the bridge's boolean
 * result.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaEventLog
{
    /// <summary>
    /// Updates event log records through the shared bridge.
    /// </summary>
    class SdaEventLogUpdate : EntityBase
    {
        private BridgeDAO<SDA_EVENT_LOG> bridgeDAO;
        public SdaEventLogUpdate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_EVENT_LOG>();
        }

        public bool Update(SDA_EVENT_LOG data)
        {
            return IsNotNull(data)
                 && IsGreaterThanZero(data.ID)
                 && bridgeDAO.Update(data);
        }

        /// <summary>
        /// Only the list reference is checked here. Unlike in Update, the items' IDs are not
        /// checked before the bridge is called.
        /// </summary>
        public bool UpdateList(List<SDA_EVENT_LOG> listData)
        {
            return IsNotNull(listData)
                && bridgeDAO.UpdateList(listData);
        }
    }
}
