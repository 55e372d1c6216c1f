/*
 * Gives the outcome of storing an incident: either a DlpIncidentId built from an int, or the
 * shared Error instance holding the error tag. Because the error constructor is private, Error is
 * the only failure value. ToString prints the id or "error".
 */
using Enterprise.Common.DataTypes;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.Dlp
{
    public sealed class DlpIncidentStoringResult
        : Choice<DlpIncidentId, DlpIncidentStoringErrorTag>
    {
        public DlpIncidentStoringResult(int incidentId)
            : base(new DlpIncidentId(incidentId))
        { }

        private DlpIncidentStoringResult(DlpIncidentStoringErrorTag errorTag)
            : base(errorTag)
        { }

        public static readonly DlpIncidentStoringResult Error =
            new DlpIncidentStoringResult(new DlpIncidentStoringErrorTag());

        [AutoToString]
        public override string ToString()
        {
            return Dispatch(
                incidentId => incidentId.ToString(),
                errorTag => "error");
        }
    }
}
