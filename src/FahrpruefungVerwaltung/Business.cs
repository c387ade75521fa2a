using System;
using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The program's data layer on its database (connection string "FPV" in the configuration). This part holds
    /// the core: connections and commands, system parameters and the import serial number; each area of the
    /// program has its own part (Business.&lt;Area&gt;.cs). Commands that get a transaction run on its connection,
    /// the others on a connection of their own that is closed afterwards.
    /// </summary>
    public partial class Business
    {
        /// <summary>An open connection to the database; the caller closes it.</summary>
        public SqlConnection getConnection()
        {
            return OpenConnection();
        }

        internal static SqlConnection OpenConnection()
        {
            SqlConnection connection = new SqlConnection(InstanceSettings.ConnectionString);
            connection.Open();
            return connection;
        }

        internal static DataSet ExecuteDataSet(string sql, params SqlParameter[] parameters)
        {
            return ExecuteDataSet(null, sql, parameters);
        }

        internal static DataSet ExecuteDataSet(SqlTransaction transaction, string sql, params SqlParameter[] parameters)
        {
            DataSet result = new DataSet();
            Execute(transaction, sql, parameters, command => new SqlDataAdapter(command).Fill(result));
            return result;
        }

        internal static int ExecuteNonQuery(string sql, params SqlParameter[] parameters)
        {
            return ExecuteNonQuery(null, sql, parameters);
        }

        internal static int ExecuteNonQuery(SqlTransaction transaction, string sql, params SqlParameter[] parameters)
        {
            return Execute(transaction, sql, parameters, command => command.ExecuteNonQuery());
        }

        internal static object ExecuteScalar(string sql, params SqlParameter[] parameters)
        {
            return ExecuteScalar(null, sql, parameters);
        }

        internal static object ExecuteScalar(SqlTransaction transaction, string sql, params SqlParameter[] parameters)
        {
            return Execute(transaction, sql, parameters, command => command.ExecuteScalar());
        }

        private static T Execute<T>(SqlTransaction transaction, string sql, SqlParameter[] parameters, Func<SqlCommand, T> action)
        {
            SqlConnection connection = transaction == null ? OpenConnection() : transaction.Connection;
            try
            {
                using (SqlCommand command = new SqlCommand(sql, connection, transaction))
                {
                    command.Parameters.AddRange(parameters);
                    return action(command);
                }
            }
            finally
            {
                if (transaction == null)
                {
                    connection.Close();
                }
            }
        }

        #region Systemparameter

        private static DataRowCollection GetSystemParameterRows(string name, string teilsystem, SqlTransaction transaction)
        {
            return ExecuteDataSet(transaction, "SELECT name, teilsystem, wert, beschreibung FROM systemparameter WHERE name = @name AND teilsystem = @teilsystem",
                new SqlParameter("@name", name), new SqlParameter("@teilsystem", teilsystem)).Tables[0].Rows;
        }

        /// <summary>The value of the parameter's row at the given index (0: the parameter itself).</summary>
        public object getSpecifiedSystemParameter(string name, string teilsystem, int index, SqlTransaction transaction)
        {
            return GetSystemParameterRows(name, teilsystem, transaction)[index]["wert"];
        }

        /// <summary>The parameter's value as text; empty when the parameter is missing.</summary>
        public string getSpecifiedSystemParameterAsString(string name, string teilsystem)
        {
            DataRowCollection rows = GetSystemParameterRows(name, teilsystem, null);
            return rows.Count == 0 ? string.Empty : rows[0]["wert"].ToString();
        }

        public bool existsSystemparameter(string name, string teilsystem)
        {
            return GetSystemParameterRows(name, teilsystem, null).Count > 0;
        }

        /// <summary>Sets the parameter's value; a parameter that is missing is added.</summary>
        public void UpdateSystemparameterByName(SqlTransaction transaction, string name, string teilsystem, string wert)
        {
            ExecuteNonQuery(transaction, "INSERT INTO systemparameter (name, teilsystem, wert) VALUES (@name, @teilsystem, @wert) ON CONFLICT (name, teilsystem) DO UPDATE SET wert = EXCLUDED.wert",
                new SqlParameter("@name", name), new SqlParameter("@teilsystem", teilsystem), new SqlParameter("@wert", wert));
        }

        /// <summary>Adds a parameter received from the central service (PS).</summary>
        public void insertSystemParameterFromPS(string wert, string beschreibung, string name, string teilsystem)
        {
            ExecuteNonQuery("INSERT INTO systemparameter (name, teilsystem, wert, beschreibung) VALUES (@name, @teilsystem, @wert, @beschreibung)",
                new SqlParameter("@name", name), new SqlParameter("@teilsystem", teilsystem), new SqlParameter("@wert", wert), new SqlParameter("@beschreibung", beschreibung));
        }

        /// <summary>Overwrites value and description of a parameter received from the central service (PS).</summary>
        public void updateSystemParameterFromPS(string wert, string beschreibung, string name, string teilsystem)
        {
            ExecuteNonQuery("UPDATE systemparameter SET wert = @wert, beschreibung = @beschreibung WHERE name = @name AND teilsystem = @teilsystem",
                new SqlParameter("@name", name), new SqlParameter("@teilsystem", teilsystem), new SqlParameter("@wert", wert), new SqlParameter("@beschreibung", beschreibung));
        }

        #endregion

        #region Seriennummer

        /// <summary>The stored import position (column MINSERIENNR).</summary>
        public DataSet getSeriennummer()
        {
            return ExecuteDataSet("SELECT minseriennr FROM seriennummer");
        }

        /// <summary>Stores the import position inside the import's transaction.</summary>
        public void updateSeriennummer(ulong seriennummer, SqlConnection connection, SqlTransaction transaction)
        {
            ExecuteNonQuery(transaction, "DELETE FROM seriennummer; INSERT INTO seriennummer (minseriennr) VALUES (@nr)", new SqlParameter("@nr", (long)seriennummer));
        }

        #endregion
    }
}
