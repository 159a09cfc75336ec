using Inventec.Common.Logging;
using Inventec.Common.Repository;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;

namespace SDA.DAO.SdaTrouble
{
    /// <summary>
    /// Viet ham xử lý cho cac update
    /// </summary>
    class SdaTroubleUpdate : EntityBase
    {
        private BridgeDAO<SDA_TROUBLE> bridgeDAO;

        public SdaTroubleUpdate()
        {
            this.bridgeDAO = new BridgeDAO<SDA_TROUBLE>();
        }

        /// <summary>
        /// viet value cho cac truong cua doi tuong can update
        /// neu can thi check dieu kien trước khi update
        /// </summary>
        /// <param name="data">Du lieu người dùng nhập</param>
        /// <returns></returns>
        public bool Update(SDA_TROUBLE data)
        {
            // The && chain stops early, so the bridge is called only for a non-null record with an
            // id above zero.
            return IsNotNull(data) && IsGreaterThanZero(data.ID) && bridgeDAO.Update(data);
        }

        /// <summary>
        /// viet value cho cac truong cua doi tuong can update
        /// neu can thi check dieu kien trước khi update
        /// </summary>
        /// <param name="listData">Du lieu người dùng nhập</param>
        /// <returns></returns>
        public bool UpdateList(List<SDA_TROUBLE> listData)
        {
            // Only null is checked here; an empty list and the ids of its entries are passed to
            // the bridge unchecked.
            return IsNotNull(listData) && bridgeDAO.UpdateList(listData);
        }
    }
}
