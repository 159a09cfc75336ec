/*
 * Checks SDA_MODULE_FIELD update requests and forwards the ones that pass to a BridgeDAO built in
 * the constructor. Rejected input yields false; accepted input yields the bridge's result.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaModuleField
{
    class SdaModuleFieldUpdate : EntityBase
    {
        private BridgeDAO<SDA_MODULE_FIELD> bridgeDAO;


        public SdaModuleFieldUpdate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_MODULE_FIELD>();
        }

        public bool Update(SDA_MODULE_FIELD data)
        {
            bool result = false;
            // An ID of zero or less is rejected, so the bridge is only asked to update records
            // that carry a positive ID.
            if (IsNotNull(data) && IsGreaterThanZero(data.ID))
            {
                result = this.bridgeDAO.Update(data);
            }
            return result;
        }

        public bool UpdateList(List<SDA_MODULE_FIELD> listData)
        {
            bool result = false;
            // Unlike TruncateList, an empty list passes this check and goes on to the bridge.
            if (IsNotNull(listData))
            {
                result = bridgeDAO.UpdateList(listData);
            }
            return result;
        }
    }
}
