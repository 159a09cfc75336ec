/*
 * Builds a LINQ ordering from a property name given as a string at run time. This lets a query be
 * sorted by a field chosen by the caller instead of one fixed at compile time.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace SDA.DAO.Base
{
    public static class ReflectionQueryable
    {
        /// <summary>
        /// Orders by the property named field; direction "DESC", in any case, orders descending.
        /// </summary>
        public static IQueryable<T> OrderByProperty<T>(this IQueryable<T> source, string field, string direction)
        {
            ParameterExpression parameter = Expression.Parameter(typeof(T), "o");
            // Expression.Property throws ArgumentException when T has no property of that name, so
            // an unknown field fails before any query runs.
            MemberExpression property = Expression.Property(parameter, field);
            string method = "DESC".Equals(direction, StringComparison.OrdinalIgnoreCase) ? "OrderByDescending" : "OrderBy";
            // The key type is the property's own type; for example, a long? ID produces OrderBy<T,
            // long?>. The call replaces any earlier ordering instead of adding a ThenBy.
            MethodCallExpression call = Expression.Call(typeof(Queryable), method, new[] { typeof(T), property.Type },
                source.Expression, Expression.Quote(Expression.Lambda(property, parameter)));
            return source.Provider.CreateQuery<T>(call);
        }
    }
}
