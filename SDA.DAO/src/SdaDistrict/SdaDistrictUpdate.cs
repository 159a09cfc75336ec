/*
 * Updates SDA_DISTRICT rows, one at a time or as a list, through a BridgeDAO built in the
 * constructor.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaDistrict
{
    /// <summary>
    /// Updates district records through the shared bridge.
    /// </summary>
    class SdaDistrictUpdate : EntityBase
    {
        private BridgeDAO<SDA_DISTRICT> bridgeDAO;
        public SdaDistrictUpdate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_DISTRICT>();
        }

        public bool Update(SDA_DISTRICT data)
        {
            return IsNotNull(data)
                 && IsGreaterThanZero(data.ID)
                 && bridgeDAO.Update(data);
        }

        public bool UpdateList(List<SDA_DISTRICT> listData)
        {
            // Unlike Update, only the list reference is checked here; the items' ids are passed to
            // the bridge without a per-item check.
            return IsNotNull(listData)
                && bridgeDAO.UpdateList(listData);
        }
    }
}
