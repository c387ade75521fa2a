/*
 * Reads the postcode list and inserts or updates the test-centre row, building both statements
 * from one list of column names so that the columns, the parameter names and the argument order
 * stay in step. PruefstelleParameter turns the values into parameters by position, which is why
 * the order of arguments in each call matters.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The test-centre record (TestCenterEditForm) and the postcode list.
    /// </summary>
    public partial class Business
    {
        // The columns insertPruefstelle and updatePruefstelle write, in the order of their arguments.
        private static readonly string[] PruefstelleSpalten = { "Kurzzeichen", "STRASSE", "PLZ", "ORT", "PL_NAME", "PL_TITEL",
            "ServerURL", "ZugangsID", "LOGIN", "PASSWORT", "PL_PLZ", "PL_ORT", "PL_STRASSE",
            "ConfirmationToGARTELIX", "ExportPruefliste", "AutoRefresh", "RefreshIntervall" };

        /// <summary>All postcodes with their places, by postcode.</summary>
        public DataSet GetAllFromPLZOrt()
        {
            return ExecuteDataSet("SELECT PLZ, ORT FROM PLZORT ORDER BY PLZ, ORT");
        }

        public void insertPruefstelle(string kuerzel, string strasse, string plz, string ort, string name, string titel,
            string serverUrl, string zugangsId, string login, string passwort, string plPlz, string plOrt, string plStrasse,
            bool confirmation, bool exportPruefliste, bool autoRefresh, int intervall)
        {
            // Yields INSERT INTO PRUEFSTELLE (Kurzzeichen, STRASSE, …) VALUES (@Kurzzeichen,
            // @STRASSE, …): seventeen columns, each parameter named after its column.
            ExecuteNonQuery("INSERT INTO PRUEFSTELLE (" + string.Join(", ", PruefstelleSpalten) + ") VALUES (@" + string.Join(", @", PruefstelleSpalten) + ")",
                PruefstelleParameter(kuerzel, strasse, plz, ort, name, titel, serverUrl, zugangsId, login, passwort, plPlz, plOrt, plStrasse,
                    confirmation, exportPruefliste, autoRefresh, intervall));
        }

        public void updatePruefstelle(string kuerzel, string strasse, string plz, string ort, string name, string titel, int pruefstelleId,
            string serverUrl, string zugangsId, string login, string passwort, string plPlz, string plOrt, string plStrasse,
            bool confirmation, bool exportPruefliste, bool autoRefresh, int intervall)
        {
            // pruefstelleId comes seventh among the arguments but is passed last, so it lands at
            // index 17 and becomes @Pruefstelle_ID for the WHERE clause.
            ExecuteNonQuery("UPDATE PRUEFSTELLE SET " + string.Join(", ", PruefstelleSpalten.Select(s => s + " = @" + s)) + " WHERE Pruefstelle_ID = @Pruefstelle_ID",
                PruefstelleParameter(kuerzel, strasse, plz, ort, name, titel, serverUrl, zugangsId, login, passwort, plPlz, plOrt, plStrasse,
                    confirmation, exportPruefliste, autoRefresh, intervall, pruefstelleId));
        }

        // One parameter per column of PruefstelleSpalten; a further value is the row's key.
        private static SqlParameter[] PruefstelleParameter(params object[] werte)
        {
            // The index picks the name: 0 gives @Kurzzeichen, 16 gives @RefreshIntervall, and any
            // later index names the key; moving a value within the call moves it to another
            // column.
            return werte.Select((w, i) => new SqlParameter("@" + (i < PruefstelleSpalten.Length ? PruefstelleSpalten[i] : "Pruefstelle_ID"), w)).ToArray();
        }
    }
}
