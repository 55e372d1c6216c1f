/*
 * Builds the event settings list by reflection: every public instance method of the factory's
 * runtime type that takes no parameters and returns KscEventSettings is invoked, and the results
 * form the array. The reflection is wrapped in a RecoverableLazy, so it runs when Value is read
 * rather than in the constructor.
 */
using System.Linq;
using System.Reflection;
using Enterprise.Common.Threading;
using Enterprise.Ksc.Integration.Interfaces;

namespace Enterprise.Ksc.Integration.Events
{
    public sealed class KscEventSettingsProvider : IKscEventSettingsProvider
    {
        private readonly RecoverableLazy<KscEventSettings[]> _allSettings;
        private readonly KscEventSettingsFactoryBase _kscEventSettingsFactory;

        public KscEventSettingsProvider(KscEventSettingsFactoryBase kscEventSettingsFactory)
        {
            _kscEventSettingsFactory = kscEventSettingsFactory;
            _allSettings = new RecoverableLazy<KscEventSettings[]>(GetEventSettingsCore);
        }

        public KscEventSettings[] GetEventSettings()
        {
            return _allSettings.Value;
        }

        private KscEventSettings[] GetEventSettingsCore()
        {
            // GetType gives the runtime type, so settings methods declared on a derived factory
            // are included. The return type must match exactly, so a method returning a subclass
            // of KscEventSettings is skipped. Each call gets an empty argument array.
            return _kscEventSettingsFactory.GetType()
                .GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(methodInfo => methodInfo.ReturnType == typeof (KscEventSettings) && !methodInfo.GetParameters().Any())
                .Select(method => method.Invoke(_kscEventSettingsFactory, new object[0]))
                .Cast<KscEventSettings>()
                .ToArray();
        }
    }
}
