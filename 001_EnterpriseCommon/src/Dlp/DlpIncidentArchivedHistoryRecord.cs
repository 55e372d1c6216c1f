namespace Enterprise.Common.Dlp {
    using System;
    using Enterprise.Common;
    using Enterprise.Common.Localizing;
    using Enterprise.Common.Serialization;
    using Enterprise.Common.Aspects;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    ///  Constituye el registro que indica que un fichero de protección de pérdida de información se ha movido a cuarentena.
    /// </summary>
    /// <remarks>
    ///  La distribución de este registro en una cuenta AD indica que a la cuenta correspondiente
    ///  se le ha movido a cuarentena el fichero correspondiente por violar la política de seguridad de protección de pérdida 
    ///  de información establecida.
    /// </remarks>
    [Serializable]
    [AutoToString
    ]
    public sealed class DlpIncidentArchivedHistoryRecord : DlpIncidentHistoryRecordBase {
        [XmlIncorrectCharactersInStringsSuppressed]
        public string FilePath {get;set;}



        /// <summary>
        ///  Obtiene el cuerpo del artículo de historial.
        /// </summary>
        public override string GetBody(IResourceProvider resourceProvider) {
            return resourceProvider.GetString_DlpIncidents_ArchivedHistoryRecord(this.FilePath);
        }
    }
}
