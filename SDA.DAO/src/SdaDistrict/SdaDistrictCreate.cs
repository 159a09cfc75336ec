/*
 * Inserts one or many SDA_DISTRICT rows through a BridgeDAO created in the constructor.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaDistrict
{
    class SdaDistrictCreate : EntityBase
    {
        private Base.BridgeDAO<SDA_DISTRICT> bridgeDAO;
        public SdaDistrictCreate()
            : base()
        {
            this.bridgeDAO = new Base.BridgeDAO<SDA_DISTRICT>();
        }

        public bool Create(SDA_DISTRICT data)
        {
            // The && short-circuit means the bridge insert runs only when the null check passes;
            // otherwise false is returned.
            return IsNotNull(data) && this.bridgeDAO.Create(data);
        }

        public bool CreateList(List<SDA_DISTRICT> listData)
        {
            return IsNotNull(listData) && this.bridgeDAO.CreateList(listData);
        }
    }
}
