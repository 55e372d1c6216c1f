/*
 * Keyed collection of subset descriptions indexed by settings type, filled once from the
 * subclass's GetSubsetDescriptions during construction.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Enterprise.Common;
    using Enterprise.Common.Collections;

    public abstract class SubsetDescriptionProviderBase : KeyedCollection<Type, SubsetDescription>, ISubsetDescriptionProvider
    {
        protected abstract IEnumerable<SubsetDescription> GetSubsetDescriptions();

        protected SubsetDescriptionProviderBase()
        {
            // Calls the abstract method before the derived constructor body runs, so an override
            // must not rely on fields that constructor sets. Two descriptions with the same Type
            // make the add throw ArgumentException.
            this.AddRange(GetSubsetDescriptions());
        }

        /// <summary>
        /// Hides the base indexer, so the ContractViolationException translation applies only when
        /// the indexer is reached through this type.
        /// </summary>
        public new SubsetDescription this[Type key]
        {
            get
            {
                try
                {
                    return base[key];
                }
                catch (KeyNotFoundException)
                {
                    throw new ContractViolationException("Unknown subset: " + key);
                }
            }
        }

        protected override Type GetKeyForItem(SubsetDescription item)
        {
            return item.Type;
        }
    }
}
