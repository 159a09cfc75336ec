/*
 * Reads one SDA_NATIONAL by id for the get dispatcher, logging any exception and setting
 * HasException on param.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaNational.Get.Ev
{
    class SdaNationalGetEvBehaviorById : BeanObjectBase, ISdaNationalGetEv
    {
        long id;

        internal SdaNationalGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_NATIONAL ISdaNationalGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaNationalDAO.GetById(id, new SdaNationalSO());
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // A null result alone hides the error, so the shared param's flag reports it to
                // the caller.
                param.HasException = true;
                return null;
            }
        }
    }
}
