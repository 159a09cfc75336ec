/*
 * Reports, for an SDA_SQL_PARAM id, whatever BridgeDAO<SDA_SQL_PARAM>.IsUnLock returns, adding no
 * checks of its own.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;

namespace SDA.DAO.SdaSqlParam
{
    class SdaSqlParamCheck : EntityBase
    {
        private BridgeDAO<SDA_SQL_PARAM> bridgeDAO;
        public SdaSqlParamCheck()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_SQL_PARAM>();
        }

        public bool IsUnLock(long id)
        {
            return this.bridgeDAO.IsUnLock(id);
        }
    }
}
