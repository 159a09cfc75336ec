/*
 * Updates license rows through a BridgeDAO for SDA_LICENSE that each instance creates, checking
 * the input before it delegates.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaLicense
{
    /// <summary>
    /// Updates license records through the shared bridge.
    /// </summary>
    class SdaLicenseUpdate : EntityBase
    {
        private BridgeDAO<SDA_LICENSE> bridgeDAO;
        public SdaLicenseUpdate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_LICENSE>();
        }

        public bool Update(SDA_LICENSE data)
        {
            // The bridge is called only when data is non-null and its ID is above zero; otherwise
            // the result is false.
            return IsNotNull(data)
                 && IsGreaterThanZero(data.ID)
                 && bridgeDAO.Update(data);
        }

        public bool UpdateList(List<SDA_LICENSE> listData)
        {
            // Only the list reference goes through IsNotNull here; its items and their IDs are
            // passed to the bridge unchecked.
            return IsNotNull(listData)
                && bridgeDAO.UpdateList(listData);
        }
    }
}
