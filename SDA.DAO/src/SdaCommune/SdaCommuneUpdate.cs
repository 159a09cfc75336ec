/*
 * Checks a commune entity or list and then hands it to a generic bridge, which performs the
 * database update; the result of each method is a bool.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaCommune
{
    /// <summary>
    /// Updates commune records through the shared bridge.
    /// </summary>
    class SdaCommuneUpdate : EntityBase
    {
        private BridgeDAO<SDA_COMMUNE> bridgeDAO;
        public SdaCommuneUpdate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_COMMUNE>();
        }

        public bool Update(SDA_COMMUNE data)
        {
            // The && chain stops at the first check that returns false, so the bridge is called
            // only when data passes both the null check and the positive ID check.
            return IsNotNull(data)
                 && IsGreaterThanZero(data.ID)
                 && bridgeDAO.Update(data);
        }

        public bool UpdateList(List<SDA_COMMUNE> listData)
        {
            // Unlike Update, the items in the list get no per-item ID check here.
            return IsNotNull(listData)
                && bridgeDAO.UpdateList(listData);
        }
    }
}
