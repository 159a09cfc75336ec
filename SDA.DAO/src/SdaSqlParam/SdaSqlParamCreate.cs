/*
 * Inserts SDA_SQL_PARAM records through a BridgeDAO<SDA_SQL_PARAM>, returning false without
 * calling the bridge when the record or list is null.
 */
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaSqlParam
{
    class SdaSqlParamCreate : EntityBase
    {
        private BridgeDAO<SDA_SQL_PARAM> bridgeDAO;
        public SdaSqlParamCreate()
            : base()
        {
            this.bridgeDAO = new BridgeDAO<SDA_SQL_PARAM>();
        }

        public bool Create(SDA_SQL_PARAM data)
        {
            return IsNotNull(data)
                 && bridgeDAO.Create(data);
        }

        public bool CreateList(List<SDA_SQL_PARAM> listData)
        {
            // An empty list passes the null check and is still handed to CreateList.
            return IsNotNull(listData)
                && bridgeDAO.CreateList(listData);
        }
    }
}
