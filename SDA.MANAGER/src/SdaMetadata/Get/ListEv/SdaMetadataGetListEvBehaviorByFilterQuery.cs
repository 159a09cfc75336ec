/*
 * Fetches SDA_METADATA rows by turning the stored filter into a query and passing it, with the
 * shared param, to the metadata DAO; exceptions are logged rather than thrown.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaMetadata.Get.ListEv
{
    partial class SdaMetadataGetListEvBehaviorByFilterQuery : BeanObjectBase, ISdaMetadataGetListEv
    {
        internal SdaMetadataGetListEvBehaviorByFilterQuery(CommonParam param, SdaMetadataFilterQuery filter)
            : base(param)
        {
            this.filterQuery = filter;
        }

        List<SDA_METADATA> ISdaMetadataGetListEv.Run()
        {
            try
            {
                return MANAGER.Base.DAOWorker.SdaMetadataDAO.Get(filterQuery.Query(), this.param);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // The null returned below carries no error detail, so this flag on the shared
                // param is how a caller tells a failed lookup apart.
                param.HasException = true;
                return null;
            }
        }
    }
}
