/*
 * Turns one kind of notification into a Solveno event. The constructor fixes a single event id and
 * a description template. Each Notify call then picks event settings for that id from the
 * product-specific notifier's settings factory and renders the template against the supplied value
 * provider. It attaches the rendered text as the event description and registers the event through
 * the same notifier. Only ids 1004, 1005, 1007, 1015 and 1016 produce an event.
 */
using Common.Notifications;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;
using Enterprise.Notifications.Transformation;
using Renvilia.Solveno.Integration.Interfaces;

namespace Renvilia.Solveno.Integration.Events
{
    /// <summary>
    /// Отвечает за обработку событий, связанных с Solveno 10.1
    /// </summary>
    /// <remarks>
    /// Должно быть 100% юнит тестов.
    /// </remarks>
    public sealed class SolvenoEventsNotifier : INotifier
    {
        #region Fields

        /// <summary>
        /// Предоставляет интерфейс для регистрации события SOLVENO.
        /// </summary>
        private readonly IRenviliaProductSpecificKscEventsNotifier _solvenoEventsNotifier;

        /// <summary>
        /// Предоставляет интерфейс для трансформации шаблонов.
        /// </summary>
        private readonly ITemplateTransformer _templateTransformer;

        /// <summary>
        /// Шаблон, для подстановки в TemplateTransformer.
        /// </summary>
        private readonly string _eventLogTemplate;

        /// <summary>
        /// Идентификатор события.
        /// </summary>
        private readonly int _eventId;

        #endregion
        #region Constructor

        /// <summary>
        /// Stores the arguments without checks, so a null notifier or transformer only fails with
        /// NullReferenceException once Notify reaches one of the five mapped ids.
        /// </summary>
        public SolvenoEventsNotifier(
            IRenviliaProductSpecificKscEventsNotifier solvenoEventsNotifier,
            ITemplateTransformer templateTransformer,
            string eventLogTemplate,
            int eventId)
        {
            _solvenoEventsNotifier = solvenoEventsNotifier;
            _templateTransformer = templateTransformer;
            _eventLogTemplate = eventLogTemplate;
            _eventId = eventId;
        }

        #endregion
        #region Public Methods

        public void Notify(IEntityValueProvider valueProvider)
        {
            // The id never changes after construction, so every call on one instance takes the
            // same branch. An id outside the listed cases falls through without an exception, a
            // template transform or an event.
            switch (_eventId)
            {
                case 1004:
                    // Within each branch the settings are created before the template is
                    // transformed, then the rendered text becomes the description. For example, an
                    // instance built with id 1004 registers licensing-expiration settings carrying
                    // that text on every call.
                    _solvenoEventsNotifier.NotifyEvent(_solvenoEventsNotifier.KscEventSettingsFactory.CreateLicensingExpirationEventSettings().ToKscEventWithDescription(
                        _templateTransformer.Transform(_eventLogTemplate, valueProvider)));
                    break;
                case 1005:
                    _solvenoEventsNotifier.NotifyEvent(_solvenoEventsNotifier.KscEventSettingsFactory.CreateLicenseExpiredEventSettings().ToKscEventWithDescription(
                        _templateTransformer.Transform(_eventLogTemplate, valueProvider)));
                    break;
                case 1007:
                    _solvenoEventsNotifier.NotifyEvent(_solvenoEventsNotifier.KscEventSettingsFactory.CreateLicenseNotFoundEventSettings().ToKscEventWithDescription(
                        _templateTransformer.Transform(_eventLogTemplate, valueProvider)));
                    break;
                case 1015:
                    _solvenoEventsNotifier.NotifyEvent(_solvenoEventsNotifier.KscEventSettingsFactory.CreateLicenseTicketUpdateFailedSettings().ToKscEventWithDescription(
                        _templateTransformer.Transform(_eventLogTemplate, valueProvider)));
                    break;
                case 1016:
                    _solvenoEventsNotifier.NotifyEvent(_solvenoEventsNotifier.KscEventSettingsFactory.CreateLicenseTicketExpirationSettings().ToKscEventWithDescription(
                        _templateTransformer.Transform(_eventLogTemplate, valueProvider)));
                    break;
                // Listing 1006 makes it a deliberate no-op; its behaviour is the same as for an
                // unlisted id, and the value provider is never read.
                case 1006:
                    // Do nothing for this event.
                    break;
            }
        }

        #endregion
    }
}
