/*
 * Inserts group type rows through BridgeDAO. A null input returns false without reaching the
 * bridge; otherwise the bridge's own result is returned.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaGroupType
{
    class SdaGroupTypeCreate : EntityBase
    {
        private BridgeDAO<SDA_GROUP_TYPE> bridgeDAO;

        public SdaGroupTypeCreate()
        {
            bridgeDAO = new BridgeDAO<SDA_GROUP_TYPE>();
        }

        public bool Create(SDA_GROUP_TYPE data)
        {
            return this.IsNotNull(data)
                && this.bridgeDAO.Create(data);
        }

        public bool CreateList(List<SDA_GROUP_TYPE> listData)
        {
            return this.IsNotNull(listData) && this.bridgeDAO.CreateList(listData);
        }
    }
}
