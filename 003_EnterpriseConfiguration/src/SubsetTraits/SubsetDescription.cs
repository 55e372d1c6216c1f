/*
 * Pairs a settings type with its attached traits and answers trait-presence queries; a separate
 * comparer treats two descriptions as equal when their runtime class and Type match.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Enterprise.Common.Collections;

    public class SubsetDescription
    {
        public SubsetDescription(Type type, params IEnumerable<ISubsetTrait>[] traits)
        {
            Type = type;
            // Flattens the trait sequences in argument order, so ({a}, {b, c}) gives a, b, c.
            // Aggregate has no seed, so calling with no sequences at all throws
            // InvalidOperationException.
            Traits = traits.Aggregate(Enumerable.Concat).ToReadOnlyCollection();
        }

        public Type Type { get; }

        public ReadOnlyCollection<ISubsetTrait> Traits { get; }

        public bool HasTrait<T>() where T : class, ISubsetTrait
        {
            // Uses is, so a trait derived from T also satisfies the query.
            return Traits.Any(trait => trait is T);
        }

        public override string ToString()
        {
            return $"{nameof(Type)}: {Type}, {nameof(Traits)}: {Traits}";
        }

        private sealed class TypeEqualityComparer : IEqualityComparer<SubsetDescription>
        {
            public bool Equals(SubsetDescription x, SubsetDescription y)
            {
                if (ReferenceEquals(x, y))
                {
                    return true;
                }

                if (x == null)
                {
                    return false;
                }

                if (y == null)
                {
                    return false;
                }

                // A subclass of SubsetDescription never equals a plain one, even when both hold
                // the same Type.
                if (x.GetType() != y.GetType())
                {
                    return false;
                }

                return Equals(x.Type, y.Type);
            }

            public int GetHashCode(SubsetDescription obj)
            {
                // A null Type hashes to 0, consistent with Equals treating two null Types as
                // equal.
                return obj.Type?.GetHashCode() ?? 0;
            }
        }

        public static IEqualityComparer<SubsetDescription> TypeComparer { get; } = new TypeEqualityComparer();
    }
}
