/*
 * Gathers conditions on SDA_TRANSLATE rows in a list created empty, so a fresh instance holds no
 * condition.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaTranslateSO : StagingObjectBase
    {
        public SdaTranslateSO()
        {
            listSdaTranslateExpression = new List<Expression<Func<SDA_TRANSLATE, bool>>>();
        }

        public List<Expression<Func<SDA_TRANSLATE, bool>>> listSdaTranslateExpression { get; set; }
    }
}
