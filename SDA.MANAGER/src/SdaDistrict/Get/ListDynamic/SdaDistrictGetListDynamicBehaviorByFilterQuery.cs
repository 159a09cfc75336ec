using Inventec.Core;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.MANAGER.Core.SdaDistrict.Get.ListDynamic
{
    /// <summary>
    /// The records that the filter query selects, read through the DAO's Get and handed back as
    /// plain objects.
    /// </summary>
    class SdaDistrictGetListDynamicBehaviorByFilterQuery : BeanObjectBase, ISdaDistrictGetListDynamic
    {
        SdaDistrictFilterQuery filterQuery;

        internal SdaDistrictGetListDynamicBehaviorByFilterQuery(CommonParam param, SdaDistrictFilterQuery filter)
            : base(param)
        {
            filterQuery = filter;
        }

        List<object> ISdaDistrictGetListDynamic.Run()
        {
            try
            {
                return DAOWorker.SdaDistrictDAO.Get(filterQuery.Query(), param).Cast<object>().ToList();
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
