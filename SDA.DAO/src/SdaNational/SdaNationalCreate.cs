/*
 * Forwards SDA_NATIONAL inserts, single or list, to a BridgeDAO built in the constructor. When the
 * argument is null it returns false without calling the bridge. No ID check is made here, unlike
 * the update and truncate classes.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaNational
{
    class SdaNationalCreate : EntityBase
    {
        private BridgeDAO<SDA_NATIONAL> bridgeDAO;

        public SdaNationalCreate() : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_NATIONAL>();
        }

        public bool Create(SDA_NATIONAL data)
        {
            bool result = false;
            if (IsNotNull(data))
            {
                result = bridgeDAO.Create(data);
            }
            return result;
        }

        public bool CreateList(List<SDA_NATIONAL> listData)
        {
            bool result = false;
            if (IsNotNull(listData))
            {
                // An empty list passes the null check and reaches the bridge.
                result = bridgeDAO.CreateList(listData);
            }
            return result;
        }
    }
}
