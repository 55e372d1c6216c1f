/*
 * Locations of installed modules: a Kvdb file path, Esm file paths and the Isys modules directory.
 */
namespace Enterprise.Common.OutprocInfrastructure
{
    public interface IInstalledModulePaths
    {
        string KvdbFilePath { get; }
        string[] EsmFilePaths { get; }
        string IsysModulesDirectoryPath { get; }
    }
}
