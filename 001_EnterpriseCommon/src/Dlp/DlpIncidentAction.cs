namespace Enterprise.Common.Dlp {
    using System;
    using Enterprise.Common.Localizing;

    /// <summary>
    ///  Constantes que representan las acciones de los incidentes de protección de pérdida de información (DLP)
    /// </summary>
    [Serializable]
    [EnumLocalizer(typeof(DlpIncidentActionLocalizer))]
    public enum DlpIncidentAction : int {
        Allow = -1,Block = 1
    }
}
