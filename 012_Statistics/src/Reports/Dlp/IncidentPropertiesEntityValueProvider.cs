/*
 * Exposes four properties of an incident as named entity values, built once when the provider is
 * constructed.
 */
namespace Statistics.Reports.Dlp
{
    using System.Collections.Generic;

    using Enterprise.Notifications;

    using Enterprise.Notifications.Providers;

    public sealed class IncidentPropertiesEntityValueProvider : EntityValueProvider
    {
        public IncidentPropertiesEntityValueProvider(RenviliaIncidentModel incidentModel)
            : base(GetEntityValues(incidentModel))
        {
        }

        #region Helpers

        /// <summary>
        /// The key "Sender" takes the model's SenderName; values are passed through unchanged, so a
        /// null property becomes a null value.
        /// </summary>
        private static IDictionary<string, string> GetEntityValues(RenviliaIncidentModel incidentModel)
        {
            return new Dictionary<string, string>
            {
                { "MessageId", incidentModel.MessageId },
                { "Sender", incidentModel.SenderName },
                { "Subject", incidentModel.Subject },
                { "ToAddresses", incidentModel.ToAddresses }
            };
        }

        #endregion
    }
}
