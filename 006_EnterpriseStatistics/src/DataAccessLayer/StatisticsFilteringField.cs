/*
 * Immutable name and value pair for one equality filter. The name is placed into SQL text and the
 * value is sent as a parameter.
 */
namespace Enterprise.Statistics.DataAccessLayer
{
    public sealed class StatisticsFilteringField
    {
        public StatisticsFilteringField(string fieldName, object value)
        {
            FieldName = fieldName;
            Value = value;
        }

        public string FieldName { get; }

        public object Value { get; }
    }
}
