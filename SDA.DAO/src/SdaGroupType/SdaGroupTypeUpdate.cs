/*
 * Updates SDA_GROUP_TYPE rows through a BridgeDAO, one at a time or as a list.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaGroupType
{
    internal class SdaGroupTypeUpdate : EntityBase
    {
        private BridgeDAO<SDA_GROUP_TYPE> bridgeDAO;

        public SdaGroupTypeUpdate()
        {
            bridgeDAO = new BridgeDAO<SDA_GROUP_TYPE>();
        }

        public bool Update(SDA_GROUP_TYPE data)
        {
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && bridgeDAO.Update(data);
        }

        public bool UpdateList(List<SDA_GROUP_TYPE> listData)
        {
            // Unlike Update, this does not check the items' IDs; only a null list returns false
            // before bridgeDAO.UpdateList is called.
            return IsNotNull(listData) && bridgeDAO.UpdateList(listData);
        }
    }
}
