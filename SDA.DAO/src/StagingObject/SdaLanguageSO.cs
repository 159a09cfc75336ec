/*
 * Container for SDA_LANGUAGE filter expressions, built on StagingObjectBase; the list starts empty
 * and can be replaced through its setter.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaLanguageSO : StagingObjectBase
    {
        public SdaLanguageSO()
        {
            listSdaLanguageExpression = new List<Expression<Func<SDA_LANGUAGE, bool>>>();
        }

        public List<Expression<Func<SDA_LANGUAGE, bool>>> listSdaLanguageExpression { get; set; }
    }
}
