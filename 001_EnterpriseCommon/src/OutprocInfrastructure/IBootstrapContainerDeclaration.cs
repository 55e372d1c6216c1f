/*
 * Supplies installed module paths through a delegate that is called on demand.
 */
using System;

namespace Enterprise.Common.OutprocInfrastructure
{
    public interface IBootstrapContainerDeclaration
    {
        Func<IInstalledModulePaths> InstalledModulePaths { get; }
    }
}
