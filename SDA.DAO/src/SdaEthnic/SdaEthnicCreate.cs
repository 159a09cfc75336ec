/*
 * Inserts SDA_ETHNIC rows through a BridgeDAO, one at a time or as a list, after a null check.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaEthnic
{
    class SdaEthnicCreate : EntityBase
    {
        private BridgeDAO<SDA_ETHNIC> bridgeDAO;

        public SdaEthnicCreate()
        {
            bridgeDAO = new BridgeDAO<SDA_ETHNIC>();
        }

        public bool Create(SDA_ETHNIC data)
        {
            return this.IsNotNull(data)
                && this.bridgeDAO.Create(data);
        }

        public bool CreateList(List<SDA_ETHNIC> listData)
        {
            // Only the list reference is checked; an empty list and the items' contents go to the
            // bridge as given.
            return this.IsNotNull(listData) && this.bridgeDAO.CreateList(listData);
        }
    }
}
