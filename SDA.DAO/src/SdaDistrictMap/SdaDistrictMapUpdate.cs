/*
 * Saves changes to existing SDA_DISTRICT_MAP rows through a BridgeDAO made in the constructor.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaDistrictMap
{
    class SdaDistrictMapUpdate : EntityBase
    {
        private Base.BridgeDAO<SDA_DISTRICT_MAP> bridgeDAO;
        public SdaDistrictMapUpdate()
            : base()
        {
            this.bridgeDAO = new Base.BridgeDAO<SDA_DISTRICT_MAP>();
        }

        public bool Update(SDA_DISTRICT_MAP data)
        {
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && this.bridgeDAO.Update(data);
        }

        public bool UpdateList(List<SDA_DISTRICT_MAP> listData)
        {
            // Unlike Update, the list path checks only that the list is not null; item IDs are not
            // checked here.
            return IsNotNull(listData) && this.bridgeDAO.UpdateList(listData);
        }
    }
}
