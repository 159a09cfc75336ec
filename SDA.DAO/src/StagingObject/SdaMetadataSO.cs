/*
 * Gathers SDA_METADATA filter expressions in a list that the constructor creates empty, so a new
 * instance holds no conditions.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaMetadataSO : StagingObjectBase
    {
        public SdaMetadataSO()
        {
            listSdaMetadataExpression = new List<Expression<Func<SDA_METADATA, bool>>>();
        }

        public List<Expression<Func<SDA_METADATA, bool>>> listSdaMetadataExpression { get; set; }
    }
}
