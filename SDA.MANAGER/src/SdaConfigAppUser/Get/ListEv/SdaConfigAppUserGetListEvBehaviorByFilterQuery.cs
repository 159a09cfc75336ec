/*
 * Reads SDA_CONFIG_APP_USER rows that match a filter. The constructor keeps the filter, and Run
 * turns it into a query that goes to the data-access call together with param.
 */
using Inventec.Core;
using Inventec.Common.Logging;
using System;
using System.Collections.Generic;


using SDA.MANAGER.Base;

using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaConfigAppUser.Get.ListEv
{
    partial class SdaConfigAppUserGetListEvBehaviorByFilterQuery : BeanObjectBase, ISdaConfigAppUserGetListEv
    {
        internal SdaConfigAppUserGetListEvBehaviorByFilterQuery(CommonParam param, SdaConfigAppUserFilterQuery filter)
            : base(param)
        {
            this.filterQuery = filter;
        }

        List<SDA_CONFIG_APP_USER> ISdaConfigAppUserGetListEv.Run()
        {
            try
            {
                return DAOWorker.SdaConfigAppUserDAO.Get(this.filterQuery.Query(), param);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                // Any exception is logged and reported through param.HasException along with a
                // null result, so callers must check both rather than catch.
                param.HasException = true;
                return null;
            }
        }
    }
}
