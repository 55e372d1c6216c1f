namespace Enterprise.Common.Dlp {
    using System;
    using Enterprise.Common.Aspects;
    using Enterprise.Common.Localizing;
    using Enterprise.Common.Serialization;


    /// <summary>
    ///  Representa a información del contexto de detección a partir de la huella digital..
    /// </summary>
    [Serializable]
    [AutoToString
    ]
    public sealed class DlpFingerprintDetectionContext : DlpDetectionContextBase {
        [XmlIncorrectCharactersInStringsSuppressed]
        public string FingerprintFileName {get;set;}
        
    }
}
