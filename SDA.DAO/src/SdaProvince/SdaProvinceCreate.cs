/*
 * Inserts province rows, one at a time or as a list, through a BridgeDAO for SDA_PROVINCE that
 * each instance creates.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaProvince
{
    class SdaProvinceCreate : EntityBase
    {
        private BridgeDAO<SDA_PROVINCE> bridgeDAO;

        public SdaProvinceCreate()
        {
            bridgeDAO = new BridgeDAO<SDA_PROVINCE>();
        }

        public bool Create(SDA_PROVINCE data)
        {
            // A null record returns false without reaching the bridge.
            return this.IsNotNull(data)
                && this.bridgeDAO.Create(data);
        }

        public bool CreateList(List<SDA_PROVINCE> listData)
        {
            // Only the list reference goes through IsNotNull; its items are passed to the bridge
            // unchecked.
            return this.IsNotNull(listData) && this.bridgeDAO.CreateList(listData);
        }
    }
}
