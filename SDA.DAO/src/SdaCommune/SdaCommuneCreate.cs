/*
 * Creates commune records. Each call is forwarded to BridgeDAO, which marks the records active and
 * not deleted and saves them.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaCommune
{
    class SdaCommuneCreate : EntityBase
    {
        private BridgeDAO<SDA_COMMUNE> bridgeDAO;

        public SdaCommuneCreate()
        {
            bridgeDAO = new BridgeDAO<SDA_COMMUNE>();
        }

        public bool Create(SDA_COMMUNE data)
        {
            // Because && short-circuits, BridgeDAO is called only when IsNotNull returns true.
            return this.IsNotNull(data)
                && this.bridgeDAO.Create(data);
        }

        public bool CreateList(List<SDA_COMMUNE> listData)
        {
            return this.IsNotNull(listData) && this.bridgeDAO.CreateList(listData);
        }
    }
}
