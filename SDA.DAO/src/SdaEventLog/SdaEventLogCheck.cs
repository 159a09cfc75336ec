/*
 * Reports whether an event log record is unlocked by passing the ID straight to a BridgeDAO, with
 * no check of the ID here.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;

namespace  SDA.DAO.SdaEventLog
{
    class SdaEventLogCheck : EntityBase
    {
        private BridgeDAO<SDA_EVENT_LOG> bridgeDAO;
        public SdaEventLogCheck()
	:base()
        {
            bridgeDAO = new BridgeDAO<SDA_EVENT_LOG>();
        }
        public bool IsUnLock(long id)
        {
        return bridgeDAO.IsUnLock(id);
        }
    }
}
