/*
 * Inserts SDA_RELIGION entities through BridgeDAO, singly or as a list, after a null check on the
 * argument.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaReligion
{
    class SdaReligionCreate : EntityBase
    {
        private BridgeDAO<SDA_RELIGION> bridgeDAO;

        public SdaReligionCreate()
        {
            bridgeDAO = new BridgeDAO<SDA_RELIGION>();
        }

        public bool Create(SDA_RELIGION data)
        {
            return this.IsNotNull(data)
                && this.bridgeDAO.Create(data);
        }

        /// <summary>
        /// Only the list reference is checked; its items reach the bridge unchecked.
        /// </summary>
        public bool CreateList(List<SDA_RELIGION> listData)
        {
            return this.IsNotNull(listData) && this.bridgeDAO.CreateList(listData);
        }
    }
}
