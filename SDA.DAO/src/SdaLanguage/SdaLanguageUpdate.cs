/*
 * Saves changes to SDA_LANGUAGE records through a BridgeDAO held per instance, checking the
 * arguments first.
 */
using SDA.DAO.Base;
using System.Collections.Generic;
using System.Linq.Expressions;
using Inventec.Core;
using SDA.EFMODEL.DataModels;


namespace SDA.DAO.SdaLanguage
{
    class SdaLanguageUpdate : EntityBase
    {
        private BridgeDAO<SDA_LANGUAGE> bridgeDAO;

        public SdaLanguageUpdate()
		{
		    bridgeDAO = new BridgeDAO<SDA_LANGUAGE>();
		}

        /// <summary>
        /// The ID must pass IsGreaterThanZero before bridgeDAO.Update is called, because &amp;&amp;
        /// stops at the first false check.
        /// </summary>
        public bool Update(SDA_LANGUAGE data)
        {
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && bridgeDAO.Update(data);
        }       
	    
		public bool UpdateList(List<SDA_LANGUAGE> listData)
		{
			return IsNotNull(listData) && bridgeDAO.UpdateList(listData);
		}
    }
}
