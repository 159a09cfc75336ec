/*
 * Reads one province map record by its key through the DAO; an exception is logged, flagged on
 * param and turned into a null result.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaProvinceMap.Get.Ev
{
    class SdaProvinceMapGetEvBehaviorById : BeanObjectBase, ISdaProvinceMapGetEv
    {
        /// <summary>
        /// The key handed to GetById, fixed at construction.
        /// </summary>
        long id;

        internal SdaProvinceMapGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_PROVINCE_MAP ISdaProvinceMapGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaProvinceMapDAO.GetById(id, new SdaProvinceMapSO());
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Callers learn of the failure only through param.HasException, since the result
                // is just null, the same as any other null return.
                param.HasException = true;
                return null;
            }
        }
    }
}
