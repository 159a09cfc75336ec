/*
 * Looks up a single SDA_SQL_PARAM row by ID, further restricted by the predicates in the staging
 * object, using a context opened and disposed within the call.
 */
using Inventec.Common.Logging;
using Inventec.Core;
using SDA.DAO.Base;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
namespace SDA.DAO.SdaSqlParam
{
    /// <summary>
    /// Read queries for sql param records; on any exception the result is logged and returned empty
    /// or null.
    /// </summary>
    class SdaSqlParamGet : EntityBase
    {
        public SDA_SQL_PARAM GetById(long id, SdaSqlParamSO search)
        {
            SDA_SQL_PARAM result = null;
            try
            {
                bool valid = true;
                // When IsGreaterThanZero(id) is false, the database is not touched and null comes
                // back.
                valid = valid && IsGreaterThanZero(id);
                if (valid)
                {
                    using (AppContext context = new AppContext())
                    {
                         var query = context.SDA_SQL_PARAM.Where(p => p.ID == id);
                        if (search.listSdaSqlParamExpression != null && search.listSdaSqlParamExpression.Count > 0)
                        {
                            foreach (var item in search.listSdaSqlParamExpression)
                            {
                                query = query.Where(item);
                            }
                        }
                        // Returns null if the ID is missing or a predicate excludes the row.
                        // Duplicate matches make SingleOrDefault throw, and the catch converts
                        // that to null without setting any exception flag.
                        result = query.SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                // The id and search are logged as an error entry before the exception itself.
                this.Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search), EntityBase.LogType.E);
                LogSystem.Error(ex);
                result = null;
            }
            return result;
        }
    }
}
