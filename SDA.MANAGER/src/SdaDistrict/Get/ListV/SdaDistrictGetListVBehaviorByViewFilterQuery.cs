/*
 * Reads V_SDA_DISTRICT view rows that a view filter query selects, using the DAO's GetView with
 * the search built by Query. An exception is logged, sets param.HasException and returns null.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaDistrict.Get.ListV
{
    internal class SdaDistrictGetListVBehaviorByViewFilterQuery : BeanObjectBase, ISdaDistrictGetListV
    {
        SdaDistrictViewFilterQuery filterQuery;

        internal SdaDistrictGetListVBehaviorByViewFilterQuery(CommonParam param, SdaDistrictViewFilterQuery filter)
            : base(param)
        {
            // The filter is stored as given; its conditions are built only when Run calls Query.
            this.filterQuery = filter;
        }

        List<V_SDA_DISTRICT> ISdaDistrictGetListV.Run()
        {
            try
            {
                return SDA.MANAGER.Base.DAOWorker.SdaDistrictDAO.GetView(this.filterQuery.Query(), this.param);
            }
            catch (Exception ex)
            {
                Inventec.Common.Logging.LogSystem.Error(ex);
                this.param.HasException = true;
                return null;
            }
        }
    }
}
