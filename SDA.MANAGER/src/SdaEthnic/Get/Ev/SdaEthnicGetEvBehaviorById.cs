/*
 * Reads one ethnic by ID through the DAO with a new search object. An exception is logged, sets
 * param.HasException and returns null, so that flag is how a caller tells a failure from a null
 * read.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaEthnic.Get.Ev
{
    class SdaEthnicGetEvBehaviorById : BeanObjectBase, ISdaEthnicGetEv
    {
        long id;

        internal SdaEthnicGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_ETHNIC ISdaEthnicGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaEthnicDAO.GetById(id, new SdaEthnicSO());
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
