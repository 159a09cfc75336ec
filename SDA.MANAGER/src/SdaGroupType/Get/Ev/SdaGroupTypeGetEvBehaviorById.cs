/*
 * Reads one SDA_GROUP_TYPE by id for the get dispatcher. Any exception becomes a null result with
 * a flag set on param.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaGroupType.Get.Ev
{
    class SdaGroupTypeGetEvBehaviorById : BeanObjectBase, ISdaGroupTypeGetEv
    {
        long id;

        internal SdaGroupTypeGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_GROUP_TYPE ISdaGroupTypeGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaGroupTypeDAO.GetById(id, new SdaGroupTypeSO());
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Null alone does not show that an error happened; HasException on the shared
                // param carries it to the caller.
                param.HasException = true;
                return null;
            }
        }
    }
}
