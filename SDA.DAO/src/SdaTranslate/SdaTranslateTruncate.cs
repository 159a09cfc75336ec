/*
 * Truncates SDA_TRANSLATE rows through a BridgeDAO, singly by positive ID or as a list.
 * TruncateList does no per-item ID check or database lookup: any non-empty list goes straight to
 * the bridge, and a null or empty list yields false.
 */
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;

namespace SDA.DAO.SdaTranslate
{
    class SdaTranslateTruncate : EntityBase
    {
        private BridgeDAO<SDA_TRANSLATE> bridgeDAO;
        public SdaTranslateTruncate()
        {
            bridgeDAO = new BridgeDAO<SDA_TRANSLATE>();
        }
        public bool Truncate(SDA_TRANSLATE data)
        {
            bool result = false;
            if (IsNotNull(data))
                if (IsGreaterThanZero(data.ID))
                    result = bridgeDAO.Truncate(data.ID);
            return result;
        }

        public bool TruncateList(List<SDA_TRANSLATE> listData)
        {
            bool result = false;
            if (IsNotNullOrEmpty(listData))
                result = bridgeDAO.TruncateListRaw(listData);
            return result;
        }
    }
}
