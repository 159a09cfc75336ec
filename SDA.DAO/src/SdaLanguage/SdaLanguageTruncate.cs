/*
 * Removes SDA_LANGUAGE records by delegating to a BridgeDAO created once per instance, after basic
 * argument checks.
 */
using SDA.DAO.Base;
using System.Collections.Generic;
using System.Linq.Expressions;
using Inventec.Core;
using SDA.EFMODEL.DataModels;


namespace SDA.DAO.SdaLanguage
{
    class SdaLanguageTruncate : EntityBase
    {
        private BridgeDAO<SDA_LANGUAGE> bridgeDAO;

    	public SdaLanguageTruncate()
		{
		    bridgeDAO = new BridgeDAO<SDA_LANGUAGE>();
		}

        /// <summary>
        /// Because of short-circuiting, bridgeDAO.Truncate runs only when data passes both checks,
        /// and it receives just the ID, not the entity.
        /// </summary>
        public bool Truncate(SDA_LANGUAGE data)
        {
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && bridgeDAO.Truncate(data.ID);
        }

        public bool TruncateList(List<SDA_LANGUAGE> listData)
        {
            return IsNotNullOrEmpty(listData) && bridgeDAO.TruncateListRaw(listData);
        }
    }
}
