namespace Enterprise.Common.Dlp {
    using Enterprise.Common.Localizing;

    /// <summary>
    ///  Localiza los valores del enumerador <see cref="DlpIncidentAction"/> para la lista de incidentes.
    /// </summary>
    public sealed class AppliedDlpIncidentActionLocalizer
        : DictionaryBasedEnumValueLocalizer<DlpIncidentAction> {

        /// <summary>
        ///  Inicializa el objeto <see cref="AppliedDlpIncidentActionLocalizer"/>.
        /// </summary>
        public AppliedDlpIncidentActionLocalizer(IResourceProvider resourceProvider)
            : base(
                new System.Collections.Generic.Dictionary<DlpIncidentAction, string> {
                    { DlpIncidentAction.Allow, resourceProvider.GetString_DlpIncidentsList_Action_Allow() },
                    { DlpIncidentAction.Block, resourceProvider.GetString_DlpIncidentsList_Action_Block() },
                }) {
        }
    }
}
