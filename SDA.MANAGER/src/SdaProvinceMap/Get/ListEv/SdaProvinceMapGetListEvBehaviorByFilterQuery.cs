/*
 * Fetches SDA_PROVINCE_MAP rows matching a filter: the constructor stores the filter, and Run
 * passes the query built from it, along with param, to the DAO.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using System;
using System.Collections.Generic;
using SDA.MANAGER.Base;
using Inventec.Common.Repository;
using Inventec.Token.ResourceSystem;

namespace SDA.MANAGER.Core.SdaProvinceMap.Get.ListEv
{
    internal partial class SdaProvinceMapGetListEvBehaviorByFilterQuery : BeanObjectBase, ISdaProvinceMapGetListEv
    {
        internal SdaProvinceMapGetListEvBehaviorByFilterQuery(CommonParam param, SdaProvinceMapFilterQuery filter)
            : base(param)
        {
            this.filterQuery = filter;
        }

        List<SDA.EFMODEL.DataModels.SDA_PROVINCE_MAP> ISdaProvinceMapGetListEv.Run()
        {
            try
            {
                return SDA.MANAGER.Base.DAOWorker.SdaProvinceMapDAO.Get(filterQuery.Query(), param);
            }
            catch (Exception ex)
            {
                // Any failure is logged and flagged on param.HasException, and null is returned,
                // so callers must test for null rather than expect an empty list.
                LogSystem.Error(ex);
                param.HasException = true;
                return null;
            }

        }
    }
}
