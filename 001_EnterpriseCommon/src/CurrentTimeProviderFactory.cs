/*
 * Builds current-time providers for a chosen local time zone by wrapping the one provider given at
 * construction in a ChangingTimeZoneCurrentTimeProviderDecorator.
 */
namespace Enterprise.Common
{
    public sealed class CurrentTimeProviderFactory : ICurrentTimeProviderFactory
    {
        private readonly ICurrentTimeProvider _currentTimeProvider;

        public CurrentTimeProviderFactory(ICurrentTimeProvider currentTimeProvider)
        {
            _currentTimeProvider = currentTimeProvider;
        }

        public ICurrentTimeProvider CreateCurrentTimeProvider(System.TimeZoneInfo localTimeZoneInfo)
        {
            // Each call makes a new decorator, and all of them wrap the same underlying provider.
            var currentTimeProvider = new ChangingTimeZoneCurrentTimeProviderDecorator(_currentTimeProvider, localTimeZoneInfo); 

            return currentTimeProvider;
        }
    }
}
