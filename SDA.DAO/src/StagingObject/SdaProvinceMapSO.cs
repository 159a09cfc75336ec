/*
 * Holds filter expressions for SDA_PROVINCE_MAP rows, in a list the constructor creates empty so
 * appending needs no null check.
 */
using SDA.DAO.Base;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.StagingObject
{
    public class SdaProvinceMapSO : StagingObjectBase
    {
        public SdaProvinceMapSO()
        {
            // Replacing it through the setter drops these conditions.
            listSdaProvinceMapExpression = new List<Expression<Func<SDA_PROVINCE_MAP, bool>>>();
        }

        public List<Expression<Func<SDA_PROVINCE_MAP, bool>>> listSdaProvinceMapExpression { get; set; }
    }
}
