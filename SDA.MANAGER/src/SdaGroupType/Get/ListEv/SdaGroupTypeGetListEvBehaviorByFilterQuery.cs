/*
 * Fetches group type records by turning the stored filter into a query and handing it to
 * SdaGroupTypeGet, reporting any exception through the shared CommonParam instead of throwing.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.MANAGER.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;

namespace SDA.MANAGER.Core.SdaGroupType.Get.ListEv
{
    partial class SdaGroupTypeGetListEvBehaviorByFilterQuery : BeanObjectBase, ISdaGroupTypeGetListEv
    {
        internal SdaGroupTypeGetListEvBehaviorByFilterQuery(CommonParam param, SdaGroupTypeFilterQuery filter)
            : base(param)
        {
            this.filterQuery = filter;
        }

        List<SDA_GROUP_TYPE> ISdaGroupTypeGetListEv.Run()
        {
            try
            {
                // Query() runs inside the try, so a failure while building the query is logged and
                // flagged too.
                return new SdaGroupTypeGet(param).Get(this.filterQuery.Query());
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // This flag on the shared param, not the null return, tells callers that an
                // exception occurred.
                param.HasException = true;
                return null;
            }
        }
    }
}
