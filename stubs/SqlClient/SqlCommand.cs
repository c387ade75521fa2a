// Stands in for SQL Server's client (System.Data.SqlClient.SqlCommand) over PostgreSQL: hands on to Npgsql
// (which takes @name parameters as SQL Server does).
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();
        private SqlConnection connection;
        private SqlTransaction transaction;

        public SqlCommand(string commandText, SqlConnection connection, SqlTransaction transaction = null)
        {
            CommandText = commandText;
            DbConnection = connection;
            DbTransaction = transaction;
        }

        public override string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        /// <summary>
        /// Only stored here, and it starts false; SQL Server's client starts it true.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        /// <summary>
        /// This gives Npgsql's parameter collection, not a SqlParameterCollection as SQL Server's
        /// client does.
        /// </summary>
        public new NpgsqlParameterCollection Parameters { get { return inner.Parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SqlTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { inner.Prepare(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        protected override DbParameter CreateDbParameter() { return new SqlParameter(); }
        /// <summary>
        /// The reader is Npgsql's, not a SqlDataReader as SQL Server's client returns.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
