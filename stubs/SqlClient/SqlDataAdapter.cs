// Stands in for SQL Server's client (System.Data.SqlClient.SqlDataAdapter) over PostgreSQL: fills DataSets
// through the SqlCommand stand-in.
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }
}
