/*
 * Persists one serialized settings subset as a text file whose name comes from the settings type
 * and the storage folder. Each file operation runs inside a guard shared by all instances in the
 * process that point at the same full path, so loads, saves and deletes on one file are
 * serialized. Saving writes to a temporary file first and swaps it in, putting the previous file
 * back if the swap fails.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using System.Collections.Concurrent;
    using System.IO;
    using Enterprise.Common.IO;
    using Enterprise.Common.Threading;

    [Concurrent]
    public class FileConfigurationStorage : SerializableConfigurationStorage
    {
        private static readonly ConcurrentDictionary<string, IGuard> SubsetFileLockers = new ConcurrentDictionary<string, IGuard>();

        private readonly IGuard _subsetFileLocker;
        private readonly string _configurationFileName;

        public FileConfigurationStorage(string storagePath, SerializableConfigurationStorageParameters parameters)
            : base(parameters)
        {
            _configurationFileName = SettingsFileStorageHelper.GetConfigurationFileName(parameters.SettingsType, storagePath);

            // The guard lives in a static map keyed by Path.GetFullPath, so relative and absolute
            // spellings of the same file share one guard across instances.
            _subsetFileLocker = SubsetFileLockers.GetOrAdd(Path.GetFullPath(_configurationFileName), _ => new SynchronizingGuard());
        }

        public override void Delete()
        {
            _subsetFileLocker.ExecuteGuarded(() =>
            {
                if (File.Exists(_configurationFileName))
                {
                    _configurationFileName.DeleteFile();
                }
            });
        }

        protected override bool IsSubsetDataAvailable()
        {
            return _subsetFileLocker.ExecuteGuarded(() => File.Exists(_configurationFileName));
        }

        protected override void SaveCore(string serializedConfiguration)
        {
            _subsetFileLocker.ExecuteGuarded(() =>
            {
                // Opening the existing file for read-write up front fails early, before any temp
                // file is written, if the file is locked or not writable.
                CheckConfigurationFileAccessibility();
                // Two unique names: the first receives the new content, the second holds the old
                // file while the new one is moved in.
                var configurationTempFileName = GenerateConfigurationTempFileName();
                var configurationTempFileName2 = GenerateConfigurationTempFileName();

                try
                {
                    File.WriteAllText(configurationTempFileName, serializedConfiguration);
                    
                    // On the first save there is no old file, so nothing is moved aside and the
                    // restore path below has nothing to restore.
                    if (File.Exists(_configurationFileName))
                    {
                        _configurationFileName.MoveFile(configurationTempFileName2);
                    }
                    
                    try
                    {
                        configurationTempFileName.MoveFile(_configurationFileName);
                    }
                    catch
                    {
                        // Puts the old file back only if it was moved aside and the new file did
                        // not land, then rethrows the original error.
                        if (File.Exists(configurationTempFileName2) && !File.Exists(_configurationFileName))
                        {
                            configurationTempFileName2.MoveFile(_configurationFileName);
                        }

                        throw;
                    }
                }
                finally
                {
                    // Runs on success and failure; after a successful save this discards the
                    // moved-aside old file held under the second name.
                    configurationTempFileName.DeleteFile();
                    configurationTempFileName2.DeleteFile();
                }
            });
        }

        protected override string LoadCore()
        {
            return _subsetFileLocker.ExecuteGuarded(() =>
            {
                using (var subsetFile = OpenSubsetFileStream(FileAccess.Read))
                using (var subsetFileReader = new StreamReader(subsetFile))
                {
                    return subsetFileReader.ReadToEnd();
                }
            });
        }

        private string GenerateConfigurationTempFileName()
        {
            // For example, settings.xml becomes settings.xml followed by 32 hex digits and .tmp,
            // in the same folder as the target.
            return _configurationFileName + Guid.NewGuid().ToString("N") + ".tmp";
        }

        private void CheckConfigurationFileAccessibility()
        {
            if (File.Exists(_configurationFileName))
            {
                using (OpenSubsetFileStream(FileAccess.ReadWrite))
                {
                }
            }
        }

        private Stream OpenSubsetFileStream(FileAccess access)
        {
            // FileMode.Open makes a missing file throw rather than be created; the share flags let
            // other readers, writers and deleters keep their handles open.
            return File.Open(_configurationFileName, FileMode.Open, access, FileShare.Read | FileShare.Write | FileShare.Delete);
        }
    }
}
