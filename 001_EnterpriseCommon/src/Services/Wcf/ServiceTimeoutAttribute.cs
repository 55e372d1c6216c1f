using System;

namespace Enterprise.Common.Services.Wcf
{
    /// <summary>
    /// Timeout of the calls of a service contract, given in seconds or as a TimeSpan string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class ServiceTimeoutAttribute : Attribute
    {
        public ServiceTimeoutAttribute(int seconds)
        {
            Timeout = TimeSpan.FromSeconds(seconds);
        }

        public ServiceTimeoutAttribute(string timeout)
        {
            Timeout = TimeSpan.Parse(timeout, System.Globalization.CultureInfo.InvariantCulture);
        }

        public TimeSpan Timeout { get; }
    }
}
