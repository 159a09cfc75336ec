using Inventec.Core;
using SDA.MANAGER.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SDA.MANAGER.Core.SdaEthnic.Get.ListDynamic
{
    /// <summary>
    /// The records that the filter query selects, read through the DAO's Get and handed back as
    /// plain objects.
    /// </summary>
    class SdaEthnicGetListDynamicBehaviorByFilterQuery : BeanObjectBase, ISdaEthnicGetListDynamic
    {
        SdaEthnicFilterQuery filterQuery;

        internal SdaEthnicGetListDynamicBehaviorByFilterQuery(CommonParam param, SdaEthnicFilterQuery filter)
            : base(param)
        {
            filterQuery = filter;
        }

        List<object> ISdaEthnicGetListDynamic.Run()
        {
            try
            {
                return DAOWorker.SdaEthnicDAO.Get(filterQuery.Query(), param).Cast<object>().ToList();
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
