/*
 * Adds five optional code fields to the shared options for SDA_COMMUNE_MAP searches; each is null
 * until set.
 */
using SDA.EFMODEL.DataModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.Filter
{
    public class SdaCommuneMapFilter : FilterBase
    {
        public string COMMUNE_CODE__EXACT { get; set; }
        public string PARTNER_CODE__EXACT { get; set; }
        public string PARTNER_PROVINCE_CODE__EXACT { get; set; }
        public string PARTNER_DISTRICT_CODE__EXACT { get; set; }
        public string PARTNER_COMMUNE_CODE__EXACT { get; set; }

        /// <summary>
        /// Typed on SDA_COMMUNE_MAP; left null by this class.
        /// </summary>
        protected List<Expression<Func<SDA_COMMUNE_MAP, bool>>> listExpression;
    }
}
