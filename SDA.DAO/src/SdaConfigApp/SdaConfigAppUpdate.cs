/*
 * Saves changed SDA_CONFIG_APP rows through the generic bridge, either one row or a list.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;


namespace SDA.DAO.SdaConfigApp
{
    class SdaConfigAppUpdate : EntityBase
    {
        BridgeDAO<SDA_CONFIG_APP> bridgeDAO;

        public SdaConfigAppUpdate()
        {
            bridgeDAO = new BridgeDAO<SDA_CONFIG_APP>();
        }

        public bool Update(SDA_CONFIG_APP data)
        {
            bool result = false;
            // A single update requires non-null data with a positive ID. If either check fails,
            // false is returned without calling the bridge.
            if (this.IsNotNull(data)
                && this.IsGreaterThanZero(data.ID)
                && bridgeDAO.Update(data))
            {
                result = true;
            }
            return result;
        }

        public bool UpdateList(List<SDA_CONFIG_APP> listData)
        {
            // The list path checks only that the list itself is non-null, with no per-item ID
            // check here.
            return this.IsNotNull(listData) && bridgeDAO.UpdateList(listData);
        }
    }
}
