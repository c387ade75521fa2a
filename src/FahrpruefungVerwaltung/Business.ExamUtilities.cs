using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The data calls of ExamUtilities: test centre, appointments, outdated subsystems and the per-class
    /// result statistics of an exam.
    /// </summary>
    public partial class Business
    {
        /// <summary>The test-centre record (one row).</summary>
        public DataSet GetAllFromPruefstelle()
        {
            return ExecuteDataSet("SELECT * FROM PRUEFSTELLE ORDER BY Pruefstelle_ID");
        }

        /// <summary>All appointments, oldest first.</summary>
        public DataSet GetAllFromPruefungstermin()
        {
            return ExecuteDataSet("SELECT * FROM PRUEFUNGSTERMIN ORDER BY datum");
        }

        /// <summary>The subsystems with this identifier that are marked as outdated.</summary>
        public DataSet getVeralteteTeilsystemeWithKennung(string kennung)
        {
            return ExecuteDataSet("SELECT * FROM TEILSYSTEM WHERE Kennung = @Kennung AND Veraltet", new SqlParameter("@Kennung", kennung));
        }

        /// <summary>Records the result of one class of an exam, replacing the one recorded before.</summary>
        public void writeExamResultStatistikInfo(int pTheorieId, int klassenId, int fragenId, string ergebnis)
        {
            ExecuteNonQuery("DELETE FROM PRUEFUNG_STATISTIK WHERE PTheorie_ID = @PTheorie_ID AND Klassen_ID = @Klassen_ID AND Fragen_ID = @Fragen_ID; INSERT INTO PRUEFUNG_STATISTIK (PTheorie_ID, Klassen_ID, Fragen_ID, Ergebnis) VALUES (@PTheorie_ID, @Klassen_ID, @Fragen_ID, @Ergebnis)",
                new SqlParameter("@PTheorie_ID", pTheorieId), new SqlParameter("@Klassen_ID", klassenId),
                new SqlParameter("@Fragen_ID", fragenId), new SqlParameter("@Ergebnis", ergebnis));
        }
    }
}
