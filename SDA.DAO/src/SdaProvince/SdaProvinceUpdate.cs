/*
 * Updates SDA_PROVINCE entities through BridgeDAO after minimal argument checks.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaProvince
{
    class SdaProvinceUpdate : EntityBase
    {
        private BridgeDAO<SDA_PROVINCE> bridgeDAO;

        public SdaProvinceUpdate()
        {
            bridgeDAO = new BridgeDAO<SDA_PROVINCE>();
        }

        public bool Update(SDA_PROVINCE data)
        {
            return this.IsNotNull(data)
                && this.IsGreaterThanZero(data.ID)
                && this.bridgeDAO.Update(data);
        }

        /// <summary>
        /// Unlike Update, no per-item ID check runs here; only the list itself is tested.
        /// </summary>
        public bool UpdateList(List<SDA_PROVINCE> listData)
        {
            return this.IsNotNull(listData)
                && this.bridgeDAO.UpdateList(listData);
        }
    }
}
