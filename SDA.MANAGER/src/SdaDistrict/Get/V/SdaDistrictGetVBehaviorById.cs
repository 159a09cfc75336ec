/*
 * Reads one V_SDA_DISTRICT view row by id through the DAO's GetViewById. An exception is logged,
 * sets param.HasException and yields null.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaDistrict.Get.V
{
    class SdaDistrictGetVBehaviorById : BeanObjectBase, ISdaDistrictGetV
    {
        /// <summary>
        /// This is the id from the constructor, and Run reads the view row with this id.
        /// </summary>
        long id;

        internal SdaDistrictGetVBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        V_SDA_DISTRICT ISdaDistrictGetV.Run()
        {
            try
            {
                return DAOWorker.SdaDistrictDAO.GetViewById(id, new SdaDistrictSO());
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                return null;
            }
        }
    }
}
