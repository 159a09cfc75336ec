/*
 * Updates ethnic records through a per-instance BridgeDAO. Update requires a non-null record with
 * an ID above zero, while UpdateList only checks that the list is not null and does no per-item
 * check here.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;
using SDA.DAO.Base;

namespace  SDA.DAO.SdaEthnic
{
    class SdaEthnicUpdate : EntityBase
    {
        private BridgeDAO<SDA_ETHNIC> bridgeDAO;

        public SdaEthnicUpdate()
	:base()
        {
            bridgeDAO = new BridgeDAO<SDA_ETHNIC>();
        }
        public bool Update(SDA_ETHNIC data)
        {
            return IsNotNull(data)
                && IsGreaterThanZero(data.ID)
                && bridgeDAO.Update(data);
        }
        public bool UpdateList(List<SDA_ETHNIC> listData)
        {
            return IsNotNull(listData)
                && bridgeDAO.UpdateList(listData);
        }
    }
}
