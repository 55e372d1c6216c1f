/*
 * File storage factory for subsets with UserSpecificFileStoredSubsetTrait, rooted in a folder
 * under the current user's local application data.
 */
using System;
using System.IO;
using Enterprise.Common.Helpers;
using Enterprise.Common.Threading;
using Enterprise.Configuration.SubsetTraits;

namespace Enterprise.Configuration.Storage
{
    [Concurrent]
    public sealed class TraitBasedUserSpecificFileStorageFactory
        : TraitBasedSubsetStorageFactory<UserSpecificFileStoredSubsetTrait>, IFileStorageFactory
    {
        public TraitBasedUserSpecificFileStorageFactory(
            string manufacturer,
            string installDirName,
            SerializableConfigurationStorageFactoryParameters parameters,
            ISubsetDescriptionProvider subsetDescriptionProvider)
            : base(new FileStorageFactory(GetConfigurationFolderPath(manufacturer, installDirName), parameters),
                subsetDescriptionProvider)
        {
        }

        /// <summary>
        /// Computed once when the factory is constructed. The path is the local application data
        /// folder, then the manufacturer, then the install directory name joined to the product
        /// version by an underscore. For example, manufacturer Maker, directory Tool and version
        /// 1.2 give LocalAppData\Maker\Tool_1.2, so each product version keeps its own settings.
        /// </summary>
        private static string GetConfigurationFolderPath(string manufacturer, string installDirName)
        {
            string version = AssemblyHelper.GetProductVersion();

            string localApplicationDataFolder =
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            return Path.Combine(
                localApplicationDataFolder,
                Path.Combine(manufacturer, installDirName + "_" + version
                    ));
        }
    }
}
