/*
 * Turns lambda expressions such as x => x.Name into property metadata or a member name. GetInfo
 * searches the holder type and all its interfaces for a property with the member's name. It then
 * requires the property's declared type to equal TProperty exactly.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Enterprise.Common.Helpers
{
    public static class PropertyInfoExtractor<THolder>
    {
        public static PropertyInfo GetInfo<TProperty>(Expression<Func<THolder, TProperty>> propertyExpression)
        {
            // The cast throws InvalidCastException when the body is not a plain member access. One
            // case is a value-type property returned through an object-typed lambda, which wraps
            // the access in a Convert node.
            var memberName = (MemberExpression) propertyExpression.Body;
            // Interfaces are added because GetProperties on an interface type leaves out the
            // properties of the interfaces it inherits. The first property with a matching name
            // wins, and First throws when none matches.
            var targetPropertyInfo = new[] { typeof(THolder) }
                .Concat(typeof(THolder).GetInterfaces())
                .SelectMany(type => type.GetProperties())
                .First(propertyInfo => propertyInfo.Name == memberName.Member.Name);
            if (targetPropertyInfo == null)
            {
                throw new InvalidOperationException("targetPropertyInfo is null");
            }

            Guard.CheckTrue(targetPropertyInfo.PropertyType == typeof(TProperty), "Expression does not result to a property info.");

            return targetPropertyInfo;
        }

        public static string GetName<TProperty>(Expression<Func<THolder, TProperty>> propertyExpression)
        {
            return GetInfo(propertyExpression).Name;
        }

        /// <summary>
        /// For closure forms such as () =&gt; item.Count, only the member name is returned. No type
        /// check is made, and fields pass too.
        /// </summary>
        public static string GetName<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            Guard.CheckTrue(propertyExpression.Body is MemberExpression, nameof(propertyExpression));
            var member = (MemberExpression) propertyExpression.Body;

            return member.Member.Name;
        }
    }
}
