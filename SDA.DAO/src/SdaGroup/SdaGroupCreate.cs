/*
 * Inserts one SDA_GROUP or a list of them through BridgeDAO, after an IsNotNull check on the
 * argument.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;

using System.Collections.Generic;


namespace SDA.DAO.SdaGroup
{
    class SdaGroupCreate : EntityBase
    {
        BridgeDAO<SDA_GROUP> bridgeDAO = new BridgeDAO<SDA_GROUP>();
        public SdaGroupCreate()
        {

        }
        public bool Create(SDA_GROUP data)
        {

            // Because && short-circuits, a null argument returns false without calling the bridge.
            return IsNotNull(data)
                && bridgeDAO.Create(data);
        }
        public bool CreateList(List<SDA_GROUP> listData)
        {

            return IsNotNull(listData)
                && bridgeDAO.CreateList(listData);
        }
    }

}
