/*
 * Reads one delete-data record by id through the DAO. Any exception is logged, flagged on
 * param.HasException and turned into a null result.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaDeleteData.Get.Ev
{
    class SdaDeleteDataGetEvBehaviorById : BeanObjectBase, ISdaDeleteDataGetEv
    {
        /// <summary>
        /// This is the id given to the constructor, and Run reads only this record.
        /// </summary>
        long id;

        internal SdaDeleteDataGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_DELETE_DATA ISdaDeleteDataGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaDeleteDataDAO.GetById(id, new SdaDeleteDataSO());
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                // A null result with HasException set marks a failed read for the caller.
                return null;
            }
        }
    }
}
