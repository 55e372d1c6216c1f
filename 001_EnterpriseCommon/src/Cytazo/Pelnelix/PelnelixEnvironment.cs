/*
 * Expands one configuration variable, %InstallationId%, into the identifier given at construction.
 * Any other name is reported as not expanded, and the method is virtual so that a subclass can add
 * more names.
 */
using System;
using Enterprise.Pelnelix.Interfaces;

namespace Enterprise.Common.PelnelixEnviroments
{
    /// <summary>
    /// Expands the variables every product shares: the installation identifier.
    /// </summary>
    public class PelnelixEnvironment : IPelnelixEnvironment
    {
        private readonly Guid _installationIdentifier;

        public PelnelixEnvironment(Guid installationIdentifier)
        {
            _installationIdentifier = installationIdentifier;
        }

        public virtual bool ExpandEnvironmentVariable(string variableName, out string result)
        {
            // The whole name, percent signs included, is compared case-sensitively, so
            // "%installationid%" does not match.
            if (variableName == "%InstallationId%")
            {
                // Guid's default format: 32 hex digits grouped and separated by hyphens.
                result = _installationIdentifier.ToString();
                return true;
            }

            result = null;
            return false;
        }
    }
}
