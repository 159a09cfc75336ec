/*
 * Inserts SDA_LICENSE records, one or many, through a BridgeDAO created with each instance.
 */
using SDA.DAO.Base;
using System.Collections.Generic;
using System.Linq.Expressions;
using Inventec.Core;
using SDA.EFMODEL.DataModels;


namespace SDA.DAO.SdaLicense
{
    class SdaLicenseCreate : EntityBase
    {
        private BridgeDAO<SDA_LICENSE> bridgeDAO;
        public SdaLicenseCreate()
		{
		    bridgeDAO = new BridgeDAO<SDA_LICENSE>();
		}
        /// <summary>
        /// Only a null check guards the call. Unlike the update class, no ID is validated before
        /// bridgeDAO.Create runs.
        /// </summary>
        public bool Create(SDA_LICENSE data)
        {
            return IsNotNull(data) && bridgeDAO.Create(data);
        }
	    
		public bool CreateList(List<SDA_LICENSE> listData)
		{
            return IsNotNull(listData) && bridgeDAO.CreateList(listData);
		}
    }
}
