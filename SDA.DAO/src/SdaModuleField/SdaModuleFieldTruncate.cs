/*
 * Guards SDA_MODULE_FIELD truncate calls and forwards them to a BridgeDAO built once in the
 * constructor. Each method returns false without touching the bridge when its input fails the
 * check; otherwise it returns the bridge's result.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaModuleField
{
    class SdaModuleFieldTruncate : EntityBase
    {
        private BridgeDAO<SDA_MODULE_FIELD> bridgeDAO;

        public SdaModuleFieldTruncate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_MODULE_FIELD>();
        }

        public bool Truncate(SDA_MODULE_FIELD data)
        {
            bool result = false;
            // A null record, or an ID of zero or less, never reaches the bridge.
            if (IsNotNull(data) && IsGreaterThanZero(data.ID))
            {
                // Only the ID is passed on, so the record's other fields play no part here.
                result = bridgeDAO.Truncate(data.ID);
            }
            return result;
        }

        public bool TruncateList(List<SDA_MODULE_FIELD> listData)
        {
            bool result = false;
            // Both a null list and an empty list return false. Items are not checked one by one
            // for a positive ID.
            if (IsNotNullOrEmpty(listData))
            {
                result = bridgeDAO.TruncateListRaw(listData);
            }
            return result;
        }
    }
}
