/*
 * Reads one religion record by its key through the DAO; an exception is logged, flagged on param
 * and turned into a null result.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaReligion.Get.Ev
{
    class SdaReligionGetEvBehaviorById : BeanObjectBase, ISdaReligionGetEv
    {
        /// <summary>
        /// The key handed to GetById, fixed at construction.
        /// </summary>
        long id;

        internal SdaReligionGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_RELIGION ISdaReligionGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaReligionDAO.GetById(id, new SdaReligionSO());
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
