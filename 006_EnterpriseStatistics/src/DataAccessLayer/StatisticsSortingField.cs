/*
 * Column name plus direction rendered as one ORDER BY item: Kind gives Kind, and Kind with
 * descending gives Kind DESC. The name is checked by callers, not here.
 */
namespace Enterprise.Statistics.DataAccessLayer
{
    public sealed class StatisticsSortingField
    {
        private readonly bool _descending;

        public StatisticsSortingField(string fieldName, bool descending = false)
        {
            FieldName = fieldName;
            _descending = descending;
        }

        public string FieldName { get; }

        public string GetSqlOrderByFieldStatement()
        {
            return FieldName + (_descending ? " DESC" : string.Empty);
        }
    }
}
