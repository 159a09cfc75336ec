/*
 * Turns a province filter query into its search object and reads the matching list through the
 * DAO; an exception is logged, flagged on param and returned as null.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaProvince.Get.ListEv
{
    internal partial class SdaProvinceGetListEvBehaviorByFilterQuery : BeanObjectBase, ISdaProvinceGetListEv
    {
        internal SdaProvinceGetListEvBehaviorByFilterQuery(CommonParam param, SdaProvinceFilterQuery filter)
            : base(param)
        {
            this.filterQuery = filter;
        }

        List<SDA_PROVINCE> ISdaProvinceGetListEv.Run()
        {
            try
            {
                // Query() runs here, at read time, so the filter's values as they stand now go
                // into the search.
                return SDA.MANAGER.Base.DAOWorker.SdaProvinceDAO.Get(this.filterQuery.Query(), this.param);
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
