/*
 * Forwards group updates to BridgeDAO after small input checks and returns the bridge's boolean
 * result.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaGroup
{
    /// <summary>
    /// Updates group records through the shared bridge.
    /// </summary>
    class SdaGroupUpdate : EntityBase
    {
        private BridgeDAO<SDA_GROUP> bridgeDAO;
        public SdaGroupUpdate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_GROUP>();
        }

        public bool Update(SDA_GROUP data)
        {
            return IsNotNull(data)
                 && IsGreaterThanZero(data.ID)
                 && bridgeDAO.Update(data);
        }

        /// <summary>
        /// Here only the list itself is checked for null, and the items' IDs are not checked,
        /// unlike in Update.
        /// </summary>
        public bool UpdateList(List<SDA_GROUP> listData)
        {
            return IsNotNull(listData)
                && bridgeDAO.UpdateList(listData);
        }
    }
}
