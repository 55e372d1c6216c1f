/*
 * Boundary aspect that rejects calls made inside a synchronization context before the method body
 * runs.
 */
using System;
using Enterprise.Common.Threading;
using PostSharp.Aspects;
using PostSharp.Aspects.Dependencies;

namespace Enterprise.Common.Aspects {
    [Serializable]
    [ProvideAspectRole("Validation")]
    [AspectRoleDependency(AspectDependencyAction.Commute, "Validation")]
    public sealed class CallInBackgroundThreadAttribute : OnMethodBoundaryAspect {
        public override void OnEntry(MethodExecutionArgs args) {
            // A synchronization context is taken to mean the UI thread here, so such calls raise a
            // ContractViolationException.
            if (CurrentSynchronizationContext.InsideSynchronizationContext) {
                throw new ContractViolationException("The method could not be called in UI thread.");
            }
            base.OnEntry(args);
        }
    }
}
