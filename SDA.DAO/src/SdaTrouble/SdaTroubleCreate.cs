/*
 * Inserts SDA_TROUBLE rows through a BridgeDAO, one entity or a list. Each method returns false
 * without calling the bridge when given null; otherwise it returns the bridge's result, and an
 * empty list is passed on unchanged.
 */
using System.Collections.Generic;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;

namespace SDA.DAO.SdaTrouble
{
    class SdaTroubleCreate : EntityBase
    {
        private BridgeDAO<SDA_TROUBLE> bridgeDAO;
        public SdaTroubleCreate()
        {
            bridgeDAO = new BridgeDAO<SDA_TROUBLE>();
        }

        public bool Create(SDA_TROUBLE data)
        {
            bool result = false;
            if (IsNotNull(data))
                result = bridgeDAO.Create(data);
            return result;
        }

        public bool CreateList(List<SDA_TROUBLE> listData)
        {
            bool result = false;
            if (IsNotNull(listData))
                result = bridgeDAO.CreateList(listData);
            return result;
        }
    }
}
