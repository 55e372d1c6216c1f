/*
 * Adds a public ToString to the target class that lists its public instance properties, sorted by
 * name, as "Type(A = 1, B = x)". Properties marked as not for string presentation or as sensitive
 * are left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns;
using PostSharp.Aspects;
using PostSharp.Aspects.Advices;
using PostSharp.Reflection;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Aspects {
    [Serializable]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
    public class AutoToStringAttribute : InstanceLevelAspect {
        /// <summary>
        /// Values go through this chain, with the enumerable converter first and the general object
        /// converter second.
        /// </summary>
        readonly IHandler<object, string> _toStringConverter = new FirstHandlingAggregatingHandler<object, string>(new EnumerableToStringConverter(), new TrivialObjectToStringConverter());

        /// <summary>
        /// With Ignore, a class that already defines its own ToString keeps it and this one is not
        /// introduced.
        /// </summary>
        [IntroduceMember(OverrideAction = MemberOverrideAction.Ignore, IsVirtual = true, Visibility = Visibility.Public)]
        public override string ToString() {
            // For example, a Person with Age 3 and Name x gives "Person(Age = 3, Name = x)".
            string propertiesValuesList =
                GetProperties(Instance)
                .Select(property => string.Format("{0} = {1}", property.Name, _toStringConverter.Handle(GetValueSafe(property))))
                .JoinToString(", ");

            return string.Format("{0}({1})", GetTypeName(Instance), propertiesValuesList);
        }

        private object GetValueSafe(PropertyInfo property) {
            // A null value prints as "<null>", and a getter that throws prints its exception text,
            // so one failing property does not break the whole string.
            return ExceptionHandling.CriticalExceptionSafeHandle(() => property.GetValue(Instance, null)??"<null>", exception=>exception.ToString());
        }

        private static string GetTypeName(object instance) {
            return instance.GetType().Name;
        }

        /// <summary>
        /// Sorting by name keeps the output order fixed whatever order reflection returns the
        /// properties in.
        /// </summary>
        private static IEnumerable<PropertyInfo> GetProperties(object instance) {
            return
                instance.GetType()
                    .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                    .Where(PropertyShouldBeIncludedInStringPresentation)
                    .OrderBy(property => property.Name);
        }

        /// <summary>
        /// Inherited markings count too, because IsDefined is called with true.
        /// </summary>
        private static bool PropertyShouldBeIncludedInStringPresentation(PropertyInfo property) {
            return !property.IsDefined(typeof(NotInStringPresentationAttribute), true) && !property.IsDefined(typeof(SensitiveInformationAttribute), true);
        }
    }
}
