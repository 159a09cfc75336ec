/*
 * Fetches SDA_CUSTOMIZE_UI rows matching a filter by building a query from it and passing that
 * query, with the shared CommonParam, to the DAO; errors are logged and flagged on that param
 * rather than thrown.
 */
using Inventec.Core;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;

namespace SDA.MANAGER.Core.SdaCustomizeUi.Get.ListEv
{
    partial class SdaCustomizeUiGetListEvBehaviorByFilterQuery : BeanObjectBase, ISdaCustomizeUiGetListEv
    {
        internal SdaCustomizeUiGetListEvBehaviorByFilterQuery(CommonParam param, SdaCustomizeUiFilterQuery filter)
            : base(param)
        {
            this.filterQuery = filter;
        }

        List<EFMODEL.DataModels.SDA_CUSTOMIZE_UI> ISdaCustomizeUiGetListEv.Run()
        {
            try
            {
                // A null filter makes Query() throw here, so it ends in the catch below.
                return DAOWorker.SdaCustomizeUiDAO.Get(filterQuery.Query(),param);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                param.HasException = true;
                // Callers should check param.HasException to tell this null from a normal result.
                return null;
            }
        }
    }
}
