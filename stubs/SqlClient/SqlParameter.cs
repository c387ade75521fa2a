// Stands in for SQL Server's client (System.Data.SqlClient.SqlParameter) over PostgreSQL: an Npgsql parameter;
// a null value is sent as NULL.
using Npgsql;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : NpgsqlParameter
    {
        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, object value) : base(parameterName, value ?? DBNull.Value)
        {
        }
    }
}
