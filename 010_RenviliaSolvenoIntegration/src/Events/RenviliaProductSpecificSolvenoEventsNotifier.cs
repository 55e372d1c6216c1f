/*
 * Fixes the generic product-specific event notifier base to RenviliaKscEventSettingsFactory, so
 * code holding IRenviliaProductSpecificKscEventsNotifier gets that factory through the
 * KscEventSettingsFactory property.
 */
using Enterprise.Ksc.Integration.Events;
using Renvilia.Solveno.Integration.Interfaces;

namespace Renvilia.Solveno.Integration.Events
{
    /// <summary>
    /// Предоставляет возможность фоновой регистрации событий SOLVENO.
    /// </summary>
    public sealed class RenviliaProductSpecificSolvenoEventsNotifier : ProductSpecificKscEventsNotifierBase<RenviliaKscEventSettingsFactory>, IRenviliaProductSpecificKscEventsNotifier
    {
        /// <summary>
        /// Adds no logic of its own and passes both dependencies unchanged to the base constructor.
        /// </summary>
        public RenviliaProductSpecificSolvenoEventsNotifier(IKscEventsNotifier eventsNotifier, RenviliaKscEventSettingsFactory solvenoEventSettingsFactory) : base(eventsNotifier, solvenoEventSettingsFactory)
        {
        }
    }
}
