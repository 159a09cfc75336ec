/*
 * Keeps filter expressions over SDA_TROUBLE rows; the list is created empty here, before any
 * caller appends to it.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaTroubleSO : StagingObjectBase
    {
        public SdaTroubleSO()
        {
            listSdaTroubleExpression = new List<Expression<Func<SDA_TROUBLE, bool>>>();
        }

        public List<Expression<Func<SDA_TROUBLE, bool>>> listSdaTroubleExpression { get; set; }
    }
}
