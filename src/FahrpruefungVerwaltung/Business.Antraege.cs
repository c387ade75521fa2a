using System;
using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Applications (ANTRAG) with their candidate (KANDIDAT) and person (PERSONENSTAMMDATEN): list, search,
    /// lookups, updates from the register and the delete cascade; the module whitelist, the user's role
    /// and the exams of an application for the result check.
    /// </summary>
    public partial class Business
    {
        /// <summary>Every column the application and its candidate are built from (Antrag(DataRow)).</summary>
        private const string AntragSpalten = "a.*, k.Staat, k.PLZ, k.Ort, k.Strasse, p.*";
        private const string KandidatJoin = "JOIN KANDIDAT k ON k.Kandidat_ID = a.Kandidat_ID JOIN PERSONENSTAMMDATEN p ON p.Personenstammdaten_ID = k.Personenstammdaten_ID ";
        private const string AntragListeAbfrage = "SELECT " + AntragSpalten + " FROM ANTRAG a " + KandidatJoin;

        /// <summary>All applications, by surname and first name.</summary>
        public DataSet GetAllFromAntragKandidatPersonenstammdaten()
        {
            return ExecuteDataSet(AntragListeAbfrage + "ORDER BY p.Nachname, p.Vorname");
        }

        /// <summary>The applications whose surname starts with the text (case ignored).</summary>
        public DataSet GetAllFromAntragKandidatPersonenstammdatenWithFilter(string nachname)
        {
            return ExecuteDataSet(AntragListeAbfrage + "WHERE p.Nachname ILIKE @Nachname || '%' ORDER BY p.Nachname, p.Vorname",
                new SqlParameter("@Nachname", nachname));
        }

        /// <summary>The application with this id, with the certificate data PB_TEXT_XML / PB_DATUM_GR.</summary>
        public DataSet GetAllFromAntragKandidatPersonenstammdatenForAntragID(int antragId)
        {
            return ExecuteDataSet(AntragListeAbfrage + "WHERE a.Antrag_ID = @Antrag_ID", new SqlParameter("@Antrag_ID", antragId));
        }

        /// <summary>
        /// True when the application is assigned to an exam (a PRUEFUNG_THEORIE row) whose start was
        /// approved (Pruefungsbeginn_genehmigt): such an application must stay.
        /// </summary>
        public bool GetIfAntragZugewiesenAndFreigegeben(int antragId)
        {
            return (bool)ExecuteScalar("SELECT EXISTS (SELECT 1 FROM PRUEFUNG_THEORIE WHERE Antrag_ID = @Antrag_ID AND Pruefungsbeginn_genehmigt)",
                new SqlParameter("@Antrag_ID", antragId));
        }

        /// <summary>The exams of the application; the key also as Pruefung_Theorie_ID.</summary>
        public DataSet getPruefung_TheorieWithAntrag_ID(int antragId)
        {
            return ExecuteDataSet("SELECT PTheorie_ID AS Pruefung_Theorie_ID, * FROM PRUEFUNG_THEORIE WHERE Antrag_ID = @Antrag_ID",
                new SqlParameter("@Antrag_ID", antragId));
        }

        /// <summary>The exams of the application with this number, with the application's columns.</summary>
        public DataSet GetAllFromPruefungTheorieByAntragsnummer(string antragsnummer)
        {
            return ExecuteDataSet("SELECT pt.*, " + AntragSpalten + " FROM PRUEFUNG_THEORIE pt JOIN ANTRAG a ON a.Antrag_ID = pt.Antrag_ID " + KandidatJoin +
                "WHERE a.Antragsnummer = @Antragsnummer ORDER BY pt.PTheorie_ID", new SqlParameter("@Antragsnummer", antragsnummer));
        }

        public void deleteAntragWithAntragID(int antragId)
        {
            ExecuteNonQuery("DELETE FROM ANTRAG WHERE Antrag_ID = @ID", new SqlParameter("@ID", antragId));
        }

        public void deleteKandidatWithKandidatID(int kandidatId)
        {
            ExecuteNonQuery("DELETE FROM KANDIDAT WHERE Kandidat_ID = @ID", new SqlParameter("@ID", kandidatId));
        }

        public void deletePersonenstammdatenWithStammdatenID(int stammdatenId)
        {
            ExecuteNonQuery("DELETE FROM PERSONENSTAMMDATEN WHERE Personenstammdaten_ID = @ID", new SqlParameter("@ID", stammdatenId));
        }
    }
}
