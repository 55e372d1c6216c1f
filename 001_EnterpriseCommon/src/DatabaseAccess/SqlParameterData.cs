/*
 * Describes one SQL parameter as a name, a value, and an optional SqlDbType and type name, all set
 * only in the constructor. It turns that description into a SqlParameter created by a given
 * SqlCommand.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Enterprise.Common.DatabaseAccess
{
	public class SqlParameterData
	{
		private readonly SqlDbType? _parameterSqlDbType;
		private readonly string _parameterTypeName;

		public SqlParameterData(string parameterName, object parameterValue,
		                        SqlDbType? parameterSqlDbType = null, string parameterTypeName = null)
		{
			ParameterName = parameterName;
			ParameterValue = parameterValue;
			_parameterSqlDbType = parameterSqlDbType;
			_parameterTypeName = parameterTypeName;
		}

		public string ParameterName { get; }

		public object ParameterValue { get; }

		/// <summary>
		/// A null value is sent as DBNull.Value. Without an explicit SqlDbType, SqlParameter infers
		/// the type from the value. TypeName is set only when the stored name passes IsNotBlank.
		/// </summary>
		public virtual SqlParameter CreateSqlParameterForCommand(SqlCommand command)
		{
			SqlParameter result = command.CreateParameter();
			result.ParameterName = ParameterName;
			result.Value = ParameterValue ?? DBNull.Value;
			if (_parameterSqlDbType.HasValue)
			{
				result.SqlDbType = _parameterSqlDbType.Value;
			}
			
			if (_parameterTypeName.IsNotBlank())
            {
				result.TypeName = _parameterTypeName;
			}

			return result;
		}

		public override string ToString()
		{
			return $"Name: {ParameterName}; Value: {ParameterValue};";
		}
	}
}
