/*
 * Read-only subset storage: Load always reports an available subset built by the derived class's
 * GetPrototype, and Save and Delete always throw NotSupportedException.
 */
using System;
using Enterprise.Common;

namespace Enterprise.Configuration.Storage
{
    public abstract class ReadonlyPrototypeBasedSubsetStorage<T> : ISubsetStorage where T : class
    {
        /// <summary>
        /// Called on every Load. A null result raises ContractViolationException instead of
        /// producing an available result that holds null.
        /// </summary>
        public abstract T GetPrototype();

        public Type SettingsType
        {
            get { return typeof (T); }
        }

        public SubsetLoadingResult Load()
        {
            return new SubsetLoadingResult(GetPrototypeSafe());
        }

        public void Save(object settings)
        {
            throw new NotSupportedException(GetType() + " doesn't support settings saving.");
        }

        public void Delete()
        {
            throw new NotSupportedException(GetType() + " doesn't support settings deleting.");
        }

        private object GetPrototypeSafe()
        {
            return Guard.GetNotNull(GetPrototype(),
                () =>
                    new ContractViolationException(GetType() + ".GetPrototype method implemented incorrectly: it may not return null though returned it."));
        }
    }
}
