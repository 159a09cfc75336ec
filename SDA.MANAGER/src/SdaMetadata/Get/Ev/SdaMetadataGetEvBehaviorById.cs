/*
 * Reads one SDA_METADATA by id for the get dispatcher, logging any exception and setting
 * HasException on param.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System;

namespace SDA.MANAGER.Core.SdaMetadata.Get.Ev
{
    class SdaMetadataGetEvBehaviorById : BeanObjectBase, ISdaMetadataGetEv
    {
        long id;

        internal SdaMetadataGetEvBehaviorById(CommonParam param, long filter)
            : base(param)
        {
            id = filter;
        }

        SDA_METADATA ISdaMetadataGetEv.Run()
        {
            try
            {
                return DAOWorker.SdaMetadataDAO.GetById(id, new SdaMetadataSO());
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // The null return cannot signal the error by itself, so the flag on the shared
                // param carries it.
                param.HasException = true;
                return null;
            }
        }
    }
}
