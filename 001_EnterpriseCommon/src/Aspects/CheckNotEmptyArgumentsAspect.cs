/*
 * Boundary aspect that checks, before the method runs, that each chosen string argument is not
 * empty, using the index and name in each descriptor.
 */
using System;
using PostSharp.Aspects;
using PostSharp.Aspects.Dependencies;

namespace Enterprise.Common.Aspects {
    [Serializable]
    [ProvideAspectRole("Validation")]
    [AspectRoleDependency(AspectDependencyAction.Commute, "Validation")]
    [NullIsOkForMembers]
    public sealed class CheckNotEmptyArgumentsAspect : OnMethodBoundaryAspect {
        readonly ParameterDescriptor[] _parametersToCheck;

        public CheckNotEmptyArgumentsAspect(ParameterDescriptor[] parametersToCheck) {
            _parametersToCheck = parametersToCheck;
        }

        public override void OnEntry(MethodExecutionArgs args) {
            // Each listed argument is cast to string, so a descriptor that points at a non-string
            // parameter throws InvalidCastException; the name goes into the Guard failure.
            foreach (var parameter in _parametersToCheck)
                Guard.CheckNotEmpty((string)args.Arguments[parameter.Index], parameter.Name);
        }

        public override void OnYield(MethodExecutionArgs args) {
            base.OnYield(args);
        }
    }
}
