using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Service used for modifying the configuration safely. Its methods take a delegate, perform the modification, save and propagate the result.
    /// </summary>
    public interface IConfigurationModifier
    {
        /// <summary>
        /// Modifies the configuration of the given type in a non-destructive way, performing a copy-on-write operation. That is, ensures that any code
        /// (besides the one performed within this method invocation) holding a reference to the subset never sees changes after this method returns.
        /// Note that the subset reference can be kept by any object using a subset, so do not put exotic objects in the subsets or you may leak memory.
        /// </summary>
        /// <typeparam name="TSubset">Type of the subset to save to. </typeparam>
        /// <param name="modify">Operation which will be performed with a copy of the <typeparamref name="TSubset"/>.</param>
        void ModifyIfChanged<TSubset>(Action<TSubset> modify) where TSubset: class;
    }
}
