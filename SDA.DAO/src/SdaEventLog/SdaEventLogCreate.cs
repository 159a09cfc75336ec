/*
 * Inserts event log records through a BridgeDAO created once per instance. Create and CreateList
 * reject only a null record or list, and the && skips the bridge call when that check fails.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;
using SDA.DAO.Base;

namespace  SDA.DAO.SdaEventLog
{
    class SdaEventLogCreate : EntityBase
    {
        private BridgeDAO<SDA_EVENT_LOG> bridgeDAO;

        public SdaEventLogCreate()
	:base()
        {
            bridgeDAO = new BridgeDAO<SDA_EVENT_LOG>();
        }
        public bool Create(SDA_EVENT_LOG data)
        {
            return IsNotNull(data)
                && bridgeDAO.Create(data);
        }
        public bool CreateList(List<SDA_EVENT_LOG> listData)
        {
            return IsNotNull(listData)
                && bridgeDAO.CreateList(listData);
        }
    }
}
