using Enterprise.Solveno.Integration.Events;
using Renvilia.Solveno.Integration.Interfaces;
using RenviliaSolvenoEventSettingsFactory = Renvilia.Solveno.Integration.Interfaces.RenviliaSolvenoEventSettingsFactory;

namespace Renvilia.Solveno.Integration.Events
{
    /// <summary>
    /// Предоставляет возможность фоновой регистрации событий SOLVENO.
    /// </summary>
    public sealed class RenviliaProductSpecificSolvenoEventsNotifier : ProductSpecificSolvenoEventsNotifierBase<RenviliaSolvenoEventSettingsFactory>, IRenviliaProductSpecificSolvenoEventsNotifier
    {
        public RenviliaProductSpecificSolvenoEventsNotifier(ISolvenoEventsNotifier eventsNotifier, RenviliaSolvenoEventSettingsFactory solvenoEventSettingsFactory) : base(eventsNotifier, solvenoEventSettingsFactory)
        {
        }
    }
}
