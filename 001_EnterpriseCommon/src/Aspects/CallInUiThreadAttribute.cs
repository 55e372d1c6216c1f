/*
 * Rejects calls to methods marked with this attribute when they run outside the current
 * synchronization context, checking at method entry before the body runs.
 */
using System;
using PostSharp.Aspects;
using PostSharp.Aspects.Dependencies;

using Enterprise.Common.Threading;

namespace Enterprise.Common.Aspects
{
    [Serializable]
    public sealed class ParameterDescriptor
    {
        public int Index { get; set; }

        public string Name { get; set; }
    }

    [Serializable]
    [ProvideAspectRole("Validation")]
    [AspectRoleDependency(AspectDependencyAction.Commute, "Validation")]
    public sealed class CallInUiThreadAttribute: OnMethodBoundaryAspect
    {
        public override void OnEntry(MethodExecutionArgs args)
        {
            // The throw comes before base.OnEntry, so a background call never reaches the method
            // body.
            if (!CurrentSynchronizationContext.InsideSynchronizationContext)
            {
                throw new ContractViolationException("The method could not be called in background thread.");
            }

            base.OnEntry(args);
        }
    }
}
