/*
 * Reads V_SDA_CONFIG_APP_USER view rows that match a view filter. The constructor keeps the
 * filter, and Run builds a query from it for the view read.
 */
using Inventec.Core;
using Inventec.Common.Logging;
using System;
using System.Collections.Generic;


using SDA.MANAGER.Base;

using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfigAppUser.Get.ListV
{
    partial class SdaConfigAppUserGetListVBehaviorByViewFilterQuery : BeanObjectBase, ISdaConfigAppUserGetListV
    {
        internal SdaConfigAppUserGetListVBehaviorByViewFilterQuery(CommonParam param, SdaConfigAppUserViewFilterQuery filter)
            : base(param)
        {
            this.filterQuery = filter;
        }

        List<V_SDA_CONFIG_APP_USER> ISdaConfigAppUserGetListV.Run()
        {
            try
            {
                return DAOWorker.SdaConfigAppUserDAO.GetView(this.filterQuery.Query(), param);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // On failure the result is null rather than an empty list, and HasException is set
                // on the shared param for callers to inspect.
                param.HasException = true;
                return null;
            }
        }
    }
}
