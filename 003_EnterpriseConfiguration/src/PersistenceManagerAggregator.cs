/*
 * Presents several persistence managers as one: Load, Validate and Save run over them in array
 * order, and IsModified and the duplicate-check data combine theirs. Each manager's Modified is
 * forwarded to the aggregator's own event. When enabled, Load first checks that no holding
 * property type is persisted writable by more than one manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration
{
    public sealed class PersistenceManagerAggregator : IPersistenceManager
    {
        private readonly IPersistenceManager[] _managers;
        private readonly bool _checkSubsetDuplicate;

        public event Action Modified = Actions.DoNothing;

        public PersistenceManagerAggregator(bool checkSubsetDuplicate, params IPersistenceManager[] managers)
        {
            _checkSubsetDuplicate = checkSubsetDuplicate;
            _managers = managers;

            foreach (var manager in managers)
            {
                // ReSharper disable once RedundantDelegateCreation
                manager.Modified += new Action(() => Modified());
            }
        }

        public bool IsModified
        {
            get { return _managers.Any(manager => manager.IsModified); }
        }

        public IEnumerable<SubsetDuplicateValidationDataWrapper> SubsetsDataForDuplicateValidation
        {
            get
            {
                return _managers.SelectMany(manager => manager.SubsetsDataForDuplicateValidation);
            }
        }

        private readonly OnceDoer _checkSubsetDuplicatesDoer = new OnceDoer();

        public void Load()
        {
            if (_checkSubsetDuplicate)
            {
                // The check goes through DoOnce of a shared OnceDoer rather than being rebuilt on
                // every Load.
                _checkSubsetDuplicatesDoer.DoOnce(
                    () =>
                    {
                        // Readonly subsets are left out, so the same type may be shared as long as
                        // at most one manager writes it.
                        var subsets = _managers.SelectMany(manager => manager.SubsetsDataForDuplicateValidation).Where(subset => !subset.IsReadonly);
                        var duplicatedSubsets = GetDuplicatedSubsets(subsets).ToArray();

                        if (duplicatedSubsets.Any())
                        {
                            throw new ApplicationException(
                                 "Managers contains duplicate subset types:" +
                                     duplicatedSubsets.JoinToString(
                                         ", ",
                                         subset => subset.HoldingPropertyType + " " + subset.PropertyName));
                        }
                    });
            }

            foreach (var manager in _managers)
            {
                manager.Load();
            }
        }

        public bool Validate()
        {
            // All stops at the first manager that reports invalid, so later managers are not
            // validated.
            return _managers.All(manager => manager.Validate());
        }

        public void Save()
        {
            foreach (var manager in _managers)
            {
                // A manager that throws on invalid subsets stops the loop; managers before it have
                // already saved.
                manager.Save();
            }
        }

        private static IEnumerable<SubsetDuplicateValidationDataWrapper> GetDuplicatedSubsets(IEnumerable<SubsetDuplicateValidationDataWrapper> subsets)
        {
            // Groups by holding type and keeps one entry per group of two or more, e.g. two
            // writable entries for type X yield one X in the error message.
            return from subset in subsets
                   group subset by subset.HoldingPropertyType into subsetGroup
                   where subsetGroup.Count() > 1
                   select subsetGroup.FirstOrDefault();
        }
    }
}
