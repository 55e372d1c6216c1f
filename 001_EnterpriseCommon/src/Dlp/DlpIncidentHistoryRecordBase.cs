namespace Enterprise.Common.Dlp
{
    using System;
    using System.Runtime.Serialization;

    using Aspects;
    using Localizing;
    using Serialization;

    [Serializable]
    [KnownType(typeof(DlpIncidentArchivedHistoryRecord))]
    [KnownType(typeof(DlpIncidentStatusChangedHistoryRecord))]
    [KnownType(typeof(DlpIncidentCommentChangedHistoryRecord))]
    [AutoToString]
    [XmlIncorrectCharactersInStringsSuppressed]
    public abstract class DlpIncidentHistoryRecordBase
    {
        /// <summary>
        ///     Author.
        /// </summary>
        public String Author { get; set; }

        /// <summary>
        ///     Date time.
        /// </summary>
        public DateTime DateTime { get; set; }

        /// <summary>
        ///     Comment.
        /// </summary>
        public String Comment { get; set; }

        /// <summary>
        ///     <para>
        ///         Получает строку, содержащую тело записи. Строка не локализована.
        ///     </para>
        /// </summary>
        /// <param name="resourceProvider">Провайдер ресурсов.</param>
        public abstract String GetBody(IResourceProvider resourceProvider);

        protected DlpIncidentHistoryRecordBase()
        {
            Comment = String.Empty;
        }
    }
}
