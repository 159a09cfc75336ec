/*
 * Updates SDA_TRANSLATE rows through a BridgeDAO. A single update requires a non-null entity with
 * a positive ID. UpdateList checks only that the list is not null, so an empty list still reaches
 * the bridge and its result is returned.
 */
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;

namespace SDA.DAO.SdaTranslate
{
    class SdaTranslateUpdate : EntityBase
    {
        private BridgeDAO<SDA_TRANSLATE> bridgeDAO;
        public SdaTranslateUpdate()
        {
            bridgeDAO = new BridgeDAO<SDA_TRANSLATE>();
        }
        public bool Update(SDA_TRANSLATE data)
        {
            bool result = false;
            if (IsNotNull(data))
                if (IsGreaterThanZero(data.ID))
                    result = bridgeDAO.Update(data);
            return result;
        }

        public bool UpdateList(List<SDA_TRANSLATE> listData)
        {
            bool result = false;
            if (IsNotNull(listData))
                result = bridgeDAO.UpdateList(listData);
            return result;
        }
    }
}
