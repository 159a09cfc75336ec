/*
 * Asks a BridgeDAO for SDA_LICENSE whether the record with the given id is unlocked.
 */
using SDA.DAO.Base;
using System.Linq.Expressions;
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using Inventec.Common.Logging;


namespace SDA.DAO.SdaLicense
{
    class SdaLicenseCheck : EntityBase
    {
        private BridgeDAO<SDA_LICENSE> bridgeDAO;
        public SdaLicenseCheck()
		{
		    bridgeDAO = new BridgeDAO<SDA_LICENSE>();
		}
        /// <summary>
        /// The id is passed through with no validation here.
        /// </summary>
        public bool IsUnLock(long id)
        {
            return bridgeDAO.IsUnLock(id);
        }
    }
}
