/*
 * Reads one notify record by its key through the DAO; an exception is logged, flagged on param and
 * turned into a null result.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaNotify.Get.Ev
{
    class SdaNotifyGetEvBehaviorById : BeanObjectBase, ISdaNotifyGetEv
    {
        /// <summary>
        /// The key handed to GetById, fixed at construction.
        /// </summary>
        long id;

        internal SdaNotifyGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_NOTIFY ISdaNotifyGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaNotifyDAO.GetById(id, new SdaNotifySO());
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
