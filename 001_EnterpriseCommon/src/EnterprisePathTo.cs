namespace Enterprise.Common
{
    /// <summary>
    /// Содержит константы путей к разным файлам и папкам продукта. Все пути к файлам и папкам в продукте нужно
    /// задавать только с помощью этого класса, чтобы избежать "магических путей, разбросанных по всему коду.
    /// </summary>
    public static class EnterprisePathTo
    {
        // Внимание: пути внутри продукта всегда пишем в косых скобках через '\'

        #region Antivirus

        /// <summary>
        /// Основная папка AV-баз.
        /// </summary>
        public const string AntivirusBases = @"bases\av\bases\";

        /// <summary>
        /// Папка с Share AV-баз. На каждую установленную лицензию будет создана подпапка с именем, равным ID лицензии
        /// </summary>
        public const string AntivirusBasesShare = @"bases\av\share\";

        /// <summary>
        /// Подпапка AV-баз, в которую производится распаковка обновлений баз
        /// </summary>
        public const string AntivirusBasesTemp = @"bases\av\tmp\";

        /// <summary>
        /// Подпапка AV-баз с кэшами
        /// </summary>
        public const string AntivirusBasesCache = @"bases\av\cache\";

        /// <summary>
        /// Подпапка AV-баз с запасными базами
        /// </summary>
        public const string AntivirusBasesBackup = @"bases\av\backup\";

        /// <summary>
        /// Подпапка AV-баз для хранения данных, специфичных для конкретного ПКШ
        /// </summary>
        public const string AntivirusBasesData = @"bases\av\data";

        /// <summary>
        /// Подпапка с испорченными AV-базами
        /// </summary>
        public const string AntivirusCorruptedBases = @"bases\av\corrupted\";

        /// <summary>
        /// Папка с очередью задач AV
        /// </summary>
        public const string AntivirusPersistentQueue = @"bases\av\pqueue\";

        #endregion

        #region Updater

        /// <summary>
        /// A folder name, not a path.
        /// </summary>
        public const string BootstrapFolderName = "bootstrap";
        /// <summary>
        /// Backups of modules taken during update, kept apart for 32-bit and 64-bit.
        /// </summary>
        public const string UpdatedModulesX32Backup = @"temp\modules32_backup";
        public const string UpdatedModulesX64Backup = @"temp\modules64_backup";

        #endregion

        #region Self updater

        public const string SelfUpdater = @"bases\selfupdater\";
        public const string ConfigurationFolder = @"Configuration";

        #endregion

        #region Logs

        /// <summary>
        /// Relative folder names with no trailing separator, unlike most of the bases paths.
        /// </summary>
        public const string Logs = @"logs";        
        public const string ObjectStore = @"store";
        public const string Kvdb = @"kvdb";

        #endregion
        #region Updater

        /// <summary>
        /// Updater work folders under temp and pqueue.
        /// </summary>
        public const string UpdaterTemp = @"temp\updater";
        public const string X64 = @"x64";
        /// <summary>
        /// Its own persistent queue for the updater, separate from the AV queue under bases.
        /// </summary>
        public const string UpdaterPersistentQueue = @"pqueue\updater";

        #endregion


        #region Cytazo Sender service

        /// <summary>
        /// Persistent queue folder for the sender service.
        /// </summary>
        public const string CytazoSenderPersistentQueue = @"pqueue\cytazo_sender";

        #endregion Cytazo Sender service

        #region Ossl verifier

        /// <summary>
        /// Temporary folder for the verifier.
        /// </summary>
        public const string OsslTemp = @"temp\osslverifier";

        #endregion /Ossl verifier

        #region Antispam Service

        /// <summary>
        /// Файл AS-баз
        /// </summary>
        public const string AntispamBasesDbFs = @"bases\as\bases\db.fs";

        /// <summary>
        /// Основная папка AS-баз. В ней хранится база, действующая на текущий момент
        /// </summary>
        public const string AntispamBases = @"bases\as\bases\";

        /// <summary>
        /// Папка с пользовательскими списками адресов, белыми и черными списками
        /// </summary>
        public const string AntispamBasesProfile = @"bases\as\profile\";

        /// <summary>
        /// Папка с файлом очереди задолженностей сервиса
        /// </summary>
        public const string AntispamPersistentQueue = @"bases\as\pqueue\";

        /// <summary>
        /// Подпапка AS-баз, в которую AV распаковывает обновления файлов AS-баз
        /// </summary>
        public const string AntispamBasesTemp = @"bases\as\temp\";

        /// <summary>
        /// Подпапка AS-баз с кэшем
        /// </summary>
        public const string AntispamBasesCache = @"bases\as\cache\";

        /// <summary>
        /// Подпапка AS-баз с резервной копией AS-баз, используется при обновлении
        /// </summary>
        public const string AntispamBasesBackup = @"bases\as\backup\";

        /// <summary>
        /// Подпапка AS-баз для хранения файлов, специфичных для конкретного ПКШ
        /// </summary>
        public const string AntispamBasesData = @"bases\as\data\";

        /// <summary>
        /// Подпапка для хранения испорченных AS баз
        /// </summary>
        public const string AntispamCorruptedBases = @"bases\as\corrupted\";

        // Библиотека-загрузчик баз АС
        public const string AntispamLoaderLibrary = @"x64\libkas-loader.dll";

        #endregion

        #region Phishing Service

        /// <summary>
        /// Основная папка PS-баз. В ней хранится база, действующая на текущий момент
        /// </summary>
        public const string AntiphishingBases = @"bases\ap\bases\";

        /// <summary>
        /// Подпапка PS-баз, в которую AV распаковывает обновления файлов PS-баз
        /// </summary>
        public const string AntiphishingBasesTemp = @"bases\ap\bases\temp\";

        /// <summary>
        /// Подпапка PS-баз с кэшем
        /// </summary>
        public const string AntiphishingBasesCache = @"bases\ap\cache\";

        /// <summary>
        /// Подпапка PS-баз с резервной копией PS-баз, используется при обновлении
        /// </summary>
        public const string AntiphishingBasesBackup = @"bases\ap\backup\";

        /// <summary>
        /// Подпапка PS-баз для хранения испорченных баз
        /// </summary>
        public const string AntiphishingCorruptedBases = @"bases\ap\corrupted\";

        #endregion
    }
}
