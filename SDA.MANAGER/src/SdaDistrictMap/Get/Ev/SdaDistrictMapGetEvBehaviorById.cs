/*
 * Reads one district map by ID through the DAO with a new search object. An exception is logged,
 * sets param.HasException and returns null, so a caller tells a failure from a null read by that
 * flag.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaDistrictMap.Get.Ev
{
    class SdaDistrictMapGetEvBehaviorById : BeanObjectBase, ISdaDistrictMapGetEv
    {
        long id;

        internal SdaDistrictMapGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_DISTRICT_MAP ISdaDistrictMapGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaDistrictMapDAO.GetById(id, new SdaDistrictMapSO());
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
