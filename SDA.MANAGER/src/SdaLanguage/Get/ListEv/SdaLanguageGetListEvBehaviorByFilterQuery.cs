/*
 * Fetches SDA_LANGUAGE rows by passing the filter's built query to the language DAO, and reports
 * failures through the shared CommonParam instead of throwing.
 */
using System;
using System.Collections.Generic;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using Inventec.Core;
using SDA.MANAGER.Core.SdaLanguage;
using Inventec.Common.Logging;

namespace SDA.MANAGER.Core.SdaLanguage.Get.ListEv
{
    /// <summary>
    /// Lop xu ly lay danh sach SdaLanguage trong afterEvent
    /// </summary>
    partial class SdaLanguageGetListEvBehaviorByFilterQuery : BeanObjectBase, ISdaLanguageGetListEv
    {
        internal SdaLanguageGetListEvBehaviorByFilterQuery(CommonParam param, SdaLanguageFilterQuery filter)
            : base(param)
        {
            // Kept so that Run can build the query from the filter when it is called.
            this.filterQuery = filter;
        }

        List<SDA_LANGUAGE> ISdaLanguageGetListEv.Run()
        {
            try
            {
                return DAOWorker.SdaLanguageDAO.Get(this.filterQuery.Query(), this.param);
            }
            catch (Exception ex)
            {
                // Any failure is logged and flagged on the shared param, and null is returned, so
                // callers must check for null rather than catch.
                LogSystem.Error(ex);
                this.param.HasException = true;
                return null;
            }
        }
    }
}
