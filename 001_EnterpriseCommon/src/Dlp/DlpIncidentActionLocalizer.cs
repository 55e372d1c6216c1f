namespace Enterprise.Common.Dlp {
    using System.Collections.Generic;
    using Enterprise.Common.Localizing;

    /// <summary>
    ///  Localizador para <see cref="DlpIncidentAction"/>.
    /// </summary>
    public sealed class DlpIncidentActionLocalizer :
            EnumLocalizer<DlpIncidentAction> {

        /// <summary>
        ///  Devuelve los valores de <see cref="DlpIncidentAction"/> localizados con el
        ///  <see cref="IResourceProvider"/> especificado.
        /// </summary>
        public override IDictionary<DlpIncidentAction, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider) {
            return new Dictionary<DlpIncidentAction, string> {
                    { DlpIncidentAction.Allow, resourceProvider.GetString_DlpIncidents_Action_Allow() },
                    { DlpIncidentAction.Block, resourceProvider.GetString_DlpIncidents_Action_Block() },
            };
        }
    }
}
