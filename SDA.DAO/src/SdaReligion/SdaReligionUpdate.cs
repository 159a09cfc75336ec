/*
 * Passes SDA_RELIGION changes to a BridgeDAO<SDA_RELIGION>, guarding single updates with null and
 * ID checks and batch updates with a null check only.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaReligion
{
    class SdaReligionUpdate : EntityBase
    {
        private BridgeDAO<SDA_RELIGION> bridgeDAO;
        public SdaReligionUpdate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_RELIGION>();
        }

        public bool Update(SDA_RELIGION data)
        {
            return IsNotNull(data)
                 && IsGreaterThanZero(data.ID)
                 && bridgeDAO.Update(data);
        }

        public bool UpdateList(List<SDA_RELIGION> listData)
        {
            // Neither emptiness nor item IDs are checked here; the list goes to UpdateList as
            // given.
            return IsNotNull(listData)
                && bridgeDAO.UpdateList(listData);
        }
    }
}
