/*
 * Keeps one unsigned count for every value of an enum type, plus a separately stored total, in a
 * form that can be serialized as a data contract. The constructors build the map from the enum's
 * full value list, so values missing from the input get 0, and input keys that are not values of
 * the enum are dropped. The indexer then reads straight from that map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Helpers.FlaggedEnum;

namespace Enterprise.Statistics.Dashboard
{
    [DataContract]
    public sealed class ComponentStatistics<TEnum> where TEnum : struct
    {
        /// <summary>
        /// Runs once per closed generic type, before first use, and rejects any TEnum that is not
        /// an enum; the lambda builds the exception with the type's full name.
        /// </summary>
        static ComponentStatistics()
        {
            Guard.CheckTrue<ArgumentException>(EnumType.IsEnum,
                () => new ArgumentException(string.Format("Type parameter {0} is not enum", EnumType.FullName)));
        }

        /// <summary>
        /// Total defaults to the sum of the given counts, for example {A:2, B:3} gives Total 5.
        /// </summary>
        public ComponentStatistics(IDictionary<TEnum, ulong> verdictsCounts)
            :this(verdictsCounts, verdictsCounts.Values.Sum())
        {}

        /// <summary>
        /// Total is taken as given and is not compared with the counts. For an enum {A, B, C} and
        /// input {A:2}, the map becomes A:2, B:0, C:0.
        /// </summary>
        public ComponentStatistics(IDictionary<TEnum, ulong> verdictsCounts, ulong total)
        {
            KeysToValues = CreateDataForAllVerdicts(
                                                    verdict => verdictsCounts.ContainsKey(verdict)
                                                          ? verdictsCounts[verdict]
                                                          : 0);

            Total = total;
        }

        /// <summary>
        /// Produces an all-zero map with Total 0.
        /// </summary>
        private ComponentStatistics()
            : this(new Dictionary<TEnum, ulong>())
        {}

        public ulong this[TEnum key]
        {
            // Every defined enum value has a key. A numeric value outside the enum's defined
            // values is not in the map and throws KeyNotFoundException.
            get { return KeysToValues[key]; }
        }

        [DataMember]
        private IDictionary<TEnum, ulong> KeysToValues { get; set; }

        [DataMember]
        public ulong Total { get; private set; }

        private static Type EnumType
        {
            get { return typeof(TEnum); }
        }

        private static IDictionary<TEnum, ulong> CreateDataForAllVerdicts(Func<TEnum, ulong> getVerdictCount)
        {
            return EnumExtensions.GetValues<TEnum>().ToDictionary(verdict => verdict, getVerdictCount);
        }
    }
}
