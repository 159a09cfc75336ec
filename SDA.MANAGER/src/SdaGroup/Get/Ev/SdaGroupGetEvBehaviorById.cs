/*
 * Reads one group by ID through the DAO with a new search object. An exception is logged, sets
 * param.HasException and returns null, so that flag is how a caller tells a failure from a null
 * read.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaGroup.Get.Ev
{
    class SdaGroupGetEvBehaviorById : BeanObjectBase, ISdaGroupGetEv
    {
        long id;

        internal SdaGroupGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_GROUP ISdaGroupGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaGroupDAO.GetById(id, new SdaGroupSO());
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
