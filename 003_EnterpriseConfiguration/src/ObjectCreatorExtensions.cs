/*
 * Adds a typed CloneObject over CloneObjectUntyped: the untyped clone must be a T, or Guard throws
 * ContractViolationException; otherwise it is cast and returned.
 */
using Enterprise.Common;

namespace Enterprise.Configuration
{
    public static class ObjectCreatorExtensions
    {
        public static T CloneObject<T>(this IObjectCreator creator, T prototype) where T : class
        {
            var cloned = creator.CloneObjectUntyped(prototype);
            Guard.CheckTrue<ContractViolationException>(
                cloned is T, 
                () => new ContractViolationException("the method failed to implement its contract"));
            return (T)cloned;
        }
    }
}
