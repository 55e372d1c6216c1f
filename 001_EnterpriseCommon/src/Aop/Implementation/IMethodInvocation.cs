/*
 * Invokes the underlying method on a target with the given arguments and returns its result.
 */
namespace Enterprise.Common.Aop.Implementation
{
    public interface IMethodInvocation
    {
        object Invoke(object target, object[] parameters);
    }
}
