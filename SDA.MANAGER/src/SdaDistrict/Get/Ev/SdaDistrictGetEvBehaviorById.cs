/*
 * Reads one district by id through the DAO's GetById. An exception is logged, sets
 * param.HasException and yields null.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaDistrict.Get.Ev
{
    class SdaDistrictGetEvBehaviorById : BeanObjectBase, ISdaDistrictGetEv
    {
        /// <summary>
        /// This id is set once by the constructor, and each Run reads the same id.
        /// </summary>
        long id;

        internal SdaDistrictGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_DISTRICT ISdaDistrictGetEv.Run()
        {
            try
            {
                // A new SdaDistrictSO goes with each call.
                return DAOWorker.SdaDistrictDAO.GetById(id, new SdaDistrictSO());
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
