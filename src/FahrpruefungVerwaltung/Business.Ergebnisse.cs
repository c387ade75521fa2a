using System;
using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The data calls of the results screens: exam attempts with their candidates, the answered
    /// questions of an exam, status, supervisor and printed state, and the export query.
    /// </summary>
    public partial class Business
    {
        /// <summary>All exam attempts (every PRUEFUNG_THEORIE column).</summary>
        public DataSet GetAllFromPruefungTheorie()
        {
            return ExecuteDataSet("SELECT * FROM PRUEFUNG_THEORIE ORDER BY Begin_Theorie");
        }

        /// <summary>
        /// The questions answered in this exam, each with its main question's newest version, the
        /// topic group of its topic and the points of its difficulty class (BewertHaupt).
        /// </summary>
        public DataSet getAllePruefungsfragenWithPTheorieID(int pTheorieId)
        {
            return ExecuteDataSet("SELECT pf.*, f.Themen_ID, f.Schwierigkeitsklasse_ID, f.Bildklein_ID, f.Bildgross_ID, f.Richtig1, f.Richtig2, f.Richtig3, f.Richtig4, "
                + "(SELECT t.Themagruppen_ID FROM THEMEN t WHERE t.ID = f.Themen_ID ORDER BY t.Version DESC LIMIT 1) AS Themagruppen_ID, "
                + "(SELECT s.BewertHaupt FROM SCHWIERIGKEITSKLASSEN s WHERE s.ID = f.Schwierigkeitsklasse_ID ORDER BY s.Version DESC LIMIT 1) AS BewertHaupt "
                + "FROM PRUEFUNGSFRAGE pf LEFT JOIN LATERAL (SELECT * FROM FRAGEN WHERE ID = pf.Fragen_ID ORDER BY Version DESC LIMIT 1) f ON true "
                + "WHERE pf.PTheorie_ID = @PTheorie_ID ORDER BY pf.Pruefungsfrage_ID", new SqlParameter("@PTheorie_ID", pTheorieId));
        }

        /// <summary>
        /// The classes of an exam model in the version valid on the given day, in their order:
        /// class id (ID), short name (Kurzzeichen) and the percentage needed to pass (Limitwert).
        /// </summary>
        internal DataSet getKlassenWithPMId(int pmId, DateTime datum)
        {
            return ExecuteDataSet("SELECT k.Klassen_ID AS ID, (SELECT Kurzzeichen FROM KLASSEN WHERE ID = k.Klassen_ID ORDER BY Version DESC LIMIT 1) AS Kurzzeichen, k.Limitwert "
                + "FROM PM_KLASSE k WHERE k.Aktiv AND k.PM_Version = (SELECT Version FROM PRUEFUNGSMODELL WHERE ID = @ID AND Gueltig_Von <= @Datum "
                + "AND (Gueltig_Bis IS NULL OR Gueltig_Bis >= @Datum) ORDER BY Version DESC LIMIT 1) AND k.PM_ID = @ID ORDER BY k.Klassen_ID",
                new SqlParameter("@ID", pmId), new SqlParameter("@Datum", datum.Date));
        }

        /// <summary>Records the supervisor (FPV user id) of the exam.</summary>
        public void UpdatePruefungTheorieAufsichtsperson(int pTheorieId, int benutzerId)
        {
            ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET Aufsichtsperson = @Aufsichtsperson WHERE PTheorie_ID = @PTheorie_ID",
                new SqlParameter("@Aufsichtsperson", benutzerId), new SqlParameter("@PTheorie_ID", pTheorieId));
        }

        /// <summary>Marks whether the exam's result documents have been printed.</summary>
        public void setPrintedState(int pTheorieId, bool gedruckt)
        {
            ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET Gedruckt = @Gedruckt WHERE PTheorie_ID = @PTheorie_ID",
                new SqlParameter("@Gedruckt", gedruckt), new SqlParameter("@PTheorie_ID", pTheorieId));
        }

        /// <summary>Whether the exam's result is marked as manipulated.</summary>
        public bool isExamResultManipulated(int pTheorieId)
        {
            return true.Equals(ExecuteScalar("SELECT Manipuliert FROM PRUEFUNG_THEORIE WHERE PTheorie_ID = @PTheorie_ID", new SqlParameter("@PTheorie_ID", pTheorieId)));
        }

        /// <summary>
        /// Originals of an exam are printed only by its own supervisor: a user (id 0 or more) may
        /// print them when the exam has no supervisor recorded yet or has this user recorded.
        /// </summary>
        public bool IsAufsichtsPersonAllowedToPrintOriginal(Pruefung_Theorie pruefungTheorie, int benutzerId)
        {
            return benutzerId >= 0 && 1L.Equals(ExecuteScalar("SELECT count(*) FROM PRUEFUNG_THEORIE WHERE PTheorie_ID = @PTheorie_ID AND (Aufsichtsperson IS NULL OR Aufsichtsperson = @Benutzer)",
                new SqlParameter("@PTheorie_ID", pruefungTheorie.PTheorie_ID), new SqlParameter("@Benutzer", benutzerId)));
        }

        /// <summary>The user with this id; names under both the BN_ columns and Vorname/Nachname.</summary>
        public DataSet getBenutzerWithBenutzerID(int benutzerId)
        {
            return ExecuteDataSet("SELECT *, BN_VORNAME AS Vorname, BN_NACHNAME AS Nachname FROM FPVBENUTZER WHERE BN_ID = @BN_ID", new SqlParameter("@BN_ID", benutzerId));
        }

        /// <summary>
        /// The given PRUEFUNG_THEORIE columns (alias P) of the attempts whose appointment lies in
        /// the range (days, both ends included).
        /// </summary>
        public DataSet GetAllFromPruefungTheorieForExport(string spalten, DateTime von, DateTime bis)
        {
            return ExecuteDataSet("SELECT " + spalten + " FROM PRUEFUNG_THEORIE P JOIN PRUEFUNGSTERMIN T ON T.PT_ID = P.PT_ID "
                + "WHERE T.datum >= @Von AND T.datum < @Bis ORDER BY T.datum, P.PTheorie_ID",
                new SqlParameter("@Von", von.Date), new SqlParameter("@Bis", bis.Date.AddDays(1)));
        }

        public DataSet GetAllFromSchwierigkeitsklassen()
        {
            return ExecuteDataSet("SELECT * FROM SCHWIERIGKEITSKLASSEN ORDER BY ID, Version DESC");
        }

        public DataSet GetAllFromKlassen()
        {
            return ExecuteDataSet("SELECT * FROM KLASSEN ORDER BY ID, Version DESC");
        }
    }
}
