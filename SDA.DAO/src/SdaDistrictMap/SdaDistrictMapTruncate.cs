/*
 * Deletes SDA_DISTRICT_MAP rows through a BridgeDAO: a single row by its ID, and a list by passing
 * the entities as given.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaDistrictMap
{
    class SdaDistrictMapTruncate : EntityBase
    {
        private Base.BridgeDAO<SDA_DISTRICT_MAP> bridgeDAO;
        public SdaDistrictMapTruncate()
            : base()
        {
            this.bridgeDAO = new Base.BridgeDAO<SDA_DISTRICT_MAP>();
        }

        public bool Truncate(SDA_DISTRICT_MAP data)
        {
            // Only the ID reaches the bridge, and it must pass the greater-than-zero check first;
            // each check short-circuits the next.
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && this.bridgeDAO.Truncate(data.ID);
        }

        public bool TruncateList(List<SDA_DISTRICT_MAP> listData)
        {
            return IsNotNullOrEmpty(listData) && this.bridgeDAO.TruncateListRaw(listData);
        }
    }
}
