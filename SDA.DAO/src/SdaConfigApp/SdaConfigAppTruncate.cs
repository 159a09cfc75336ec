/*
 * Removes SDA_CONFIG_APP rows through the bridge's truncate operations, by ID for one row and as
 * the given list for many.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;


namespace SDA.DAO.SdaConfigApp
{
    class SdaConfigAppTruncate : EntityBase
    {
        BridgeDAO<SDA_CONFIG_APP> bridgeDAO;

        public SdaConfigAppTruncate()
        {
            bridgeDAO = new BridgeDAO<SDA_CONFIG_APP>();
        }

        public bool Truncate(SDA_CONFIG_APP data)
        {
            // A single row needs a non-null object with a positive ID before the bridge is called.
            return this.IsNotNull(data)
                && this.IsGreaterThanZero(data.ID)
                && bridgeDAO.Truncate(data.ID);
        }

        public bool TruncateList(List<SDA_CONFIG_APP> listData)
        {
            // The list is passed as given, with no per-item ID check here, unlike the single-row
            // path.
            return this.IsNotNullOrEmpty(listData)
                && bridgeDAO.TruncateListRaw(listData);
        }
    }
}
