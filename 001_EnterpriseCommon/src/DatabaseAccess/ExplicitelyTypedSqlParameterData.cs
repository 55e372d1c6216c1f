/*
 * Builds a SqlParameter the usual way through the base class, then forces a SqlDbType that the
 * caller chose in place of the type inferred from the value.
 */
using System.Data;
using System.Data.SqlClient;

namespace Enterprise.Common.DatabaseAccess {
    /// <summary>
    /// Represents a named parameter that has a specified SqlDbType. This class is required when SqlParameter should have a parameter type that differs from automatically depicted type.
    /// Example: If you parameter data is of 'text' type, but you want to insert/update nvarchar type you specify a parameter of SqlDbType.NVarChar
    /// </summary>
    public sealed class ExplicitelyTypedSqlParameterData : SqlParameterData {
        private readonly SqlDbType _parameterType;

        public ExplicitelyTypedSqlParameterData(string parameterName, object parameterValue, SqlDbType parameterType) : base(parameterName, parameterValue) {
            _parameterType = parameterType;
        }

        public override SqlParameter CreateSqlParameterForCommand(SqlCommand command) {
            var parameter = base.CreateSqlParameterForCommand(command);
            // Set after the base has created the parameter, so this type replaces whatever the
            // base derived from the value.
            parameter.SqlDbType = _parameterType;
            return parameter;
            
        }
    }
}
