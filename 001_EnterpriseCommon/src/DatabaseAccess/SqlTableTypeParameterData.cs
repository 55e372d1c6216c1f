/*
 * Parameter description for a table-valued parameter: the base class builds the SqlParameter, then
 * the type name given here is applied.
 */
using System.Data;
using System.Data.SqlClient;

namespace Enterprise.Common.DatabaseAccess
{
    public sealed class SqlTableTypeParameterData : SqlParameterData
    {
        private readonly string _typeName;

        public SqlTableTypeParameterData(string parameterName, object parameterValue, string typeName) :
            base(parameterName, parameterValue)
        {
            _typeName = typeName;
        }

        public override SqlParameter CreateSqlParameterForCommand(SqlCommand command)
        {
            SqlParameter result = base.CreateSqlParameterForCommand(command);
            // The base is built without a SqlDbType, so Structured can only come from
            // SqlParameter's inference from the value, as for a DataTable; other values fail this
            // check.
            Guard.CheckInvariant(result.SqlDbType == SqlDbType.Structured, message: "SQL parameter must be SqlDbType.Structured");
            result.TypeName = _typeName;

            return result;
        }
    }
}
