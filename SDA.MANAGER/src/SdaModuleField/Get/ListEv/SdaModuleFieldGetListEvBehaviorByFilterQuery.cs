/*
 * Fetches SDA_MODULE_FIELD rows matching a filter through the DAO layer, turning any exception
 * into a logged error, a flagged CommonParam and a null result.
 */
using Inventec.Core;
using Inventec.Common.Logging;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using System.Collections.Generic;
using System;

namespace SDA.MANAGER.Core.SdaModuleField.Get.ListEv
{
    partial class SdaModuleFieldGetListEvBehaviorByFilterQuery : BeanObjectBase, ISdaModuleFieldGetListEv
    {
        internal SdaModuleFieldGetListEvBehaviorByFilterQuery(CommonParam param, SdaModuleFieldFilterQuery filter)
            : base(param)
        {
            this.filterQuery = filter;
        }

        List<SDA_MODULE_FIELD> ISdaModuleFieldGetListEv.Run()
        {
            try
            {
                // The query comes from the filter stored by the constructor, and the same param is
                // passed on to the DAO.
                return DAOWorker.SdaModuleFieldDAO.Get(this.filterQuery.Query(), param);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                param.HasException = true;
            }
            // Reached only after an exception, so callers can tell failure apart by checking
            // param.HasException.
            return null;
        }
    }
}
