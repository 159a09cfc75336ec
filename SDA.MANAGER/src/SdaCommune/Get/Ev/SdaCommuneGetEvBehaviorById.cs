/*
 * Reads one SDA_COMMUNE by id through the commune DAO, passing a fresh SdaCommuneSO. The id is
 * fixed at construction, and any failure is logged and flagged on the shared param instead of
 * thrown.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaCommune.Get.Ev
{
    class SdaCommuneGetEvBehaviorById : BeanObjectBase, ISdaCommuneGetEv
    {
        long id;

        internal SdaCommuneGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_COMMUNE ISdaCommuneGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaCommuneDAO.GetById(id, new SdaCommuneSO());
            }
            catch (Exception ex)
            {
                // Returning null here means a caller cannot tell a failure from an empty result by
                // the value alone; HasException on the shared param marks the failure.
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                return null;
            }
        }
    }
}
