/*
 * Reads one province record by its key through the DAO; an exception is logged, flagged on param
 * and turned into a null result.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaProvince.Get.Ev
{
    class SdaProvinceGetEvBehaviorById : BeanObjectBase, ISdaProvinceGetEv
    {
        /// <summary>
        /// The key handed to GetById, fixed at construction.
        /// </summary>
        long id;

        internal SdaProvinceGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_PROVINCE ISdaProvinceGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaProvinceDAO.GetById(id, new SdaProvinceSO());
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Callers learn of the failure only through param.HasException, since the result
                // is just null.
                param.HasException = true;
                return null;
            }
        }
    }
}
