/*
 * Inserts SDA_CONFIG rows through the generic bridge, either one row or a whole list.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaConfig
{
    class SdaConfigCreate : EntityBase
    {
        BridgeDAO<SDA_CONFIG> bridgeDAO;

        public SdaConfigCreate()
        {
            bridgeDAO = new BridgeDAO<SDA_CONFIG>();
        }

        public bool Create(SDA_CONFIG data)
        {
            // Short-circuits, so a null argument returns false without reaching the bridge.
            return this.IsNotNull(data) && bridgeDAO.Create(data);
        }

        public bool CreateList(List<SDA_CONFIG> listData)
        {
            return this.IsNotNull(listData) && bridgeDAO.CreateList(listData);
        }
    }
}
