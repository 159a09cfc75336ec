using System;

namespace SDA.MANAGER.Base
{
    /// <summary>
    /// Turns a filter's ORDER_FIELD and ORDER_DIRECTION into the order of a search. It sits beside
    /// FilterBase, which holds it, so that the filters can build without the manager layer.
    /// </summary>
    public class OrderProcessorBase
    {
        /// <summary>
        /// The field when T has a property of that name, else ID.
        /// </summary>
        public string GetOrderField<T>(string orderField)
        {
            return !String.IsNullOrWhiteSpace(orderField) && typeof(T).GetProperty(orderField) != null ? orderField : "ID";
        }

        /// <summary>
        /// ASC when asked for in any case, else DESC.
        /// </summary>
        public string GetOrderDirection(string orderDirection)
        {
            return "ASC".Equals(orderDirection, StringComparison.OrdinalIgnoreCase) ? "ASC" : "DESC";
        }
    }
}
