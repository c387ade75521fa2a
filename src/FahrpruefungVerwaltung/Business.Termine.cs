using System;
using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Prüfungstermine (AppointmentListForm, ExamAppointmentForm): Liste, Dublettenprüfung, Anlegen,
    /// Ändern, Löschen, die Antritte eines Termins und die Modul-Whitelist dieser Installation.
    /// </summary>
    public partial class Business
    {
        /// <summary>Alle Termine, mit bDatum nur die ab dem Tag von datum; nach Datum sortiert.</summary>
        public DataSet getPruefungstermine(bool bDatum, DateTime datum)
        {
            return ExecuteDataSet("SELECT * FROM PRUEFUNGSTERMIN WHERE NOT @MitDatum OR datum >= @Datum ORDER BY datum, NrProTag",
                new SqlParameter("@MitDatum", bDatum), new SqlParameter("@Datum", datum.Date));
        }

        /// <summary>Termine am selben Tag mit gleichem Typ und gleicher Nummer (Dubletten).</summary>
        public DataSet getPruefungstermineWithParameters(DateTime datum, char typ, int nr)
        {
            return getPruefungstermineWithParametersForUpdate(datum, typ, nr, 0);
        }

        public DataSet checkPruefungstermineWithDateAndNumber(DateTime datum, char typ, int nr)
        {
            return getPruefungstermineWithParameters(datum, typ, nr);
        }

        /// <summary>Dubletten ohne den Termin ptId selbst.</summary>
        public DataSet getPruefungstermineWithParametersForUpdate(DateTime datum, char typ, int nr, int ptId)
        {
            return ExecuteDataSet("SELECT * FROM PRUEFUNGSTERMIN WHERE datum::date = @Tag AND typ = @typ AND NrProTag = @Nr AND PT_ID <> @PT_ID",
                new SqlParameter("@Tag", datum.Date), new SqlParameter("@typ", typ.ToString()), new SqlParameter("@Nr", nr), new SqlParameter("@PT_ID", ptId));
        }

        /// <summary>Legt einen Termin an; kurzbez ist der Name des Termins (TP_KURZBEZ).</summary>
        public void insertPruefungstermin(DateTime datum, int nr, char typ, int plz, string ort, string strasse, string fsrStatus, string kurzbez, int modulKategorie)
        {
            ExecuteNonQuery("INSERT INTO PRUEFUNGSTERMIN (datum, NrProTag, typ, PLZ, ORT, STRASSE, FSR_Status, TP_KURZBEZ, Modul_Kategorie) VALUES (@datum, @Nr, @typ, @PLZ, @ORT, @STRASSE, @FSR_Status, @Kurzbez, @Modul)",
                new SqlParameter("@datum", datum), new SqlParameter("@Nr", nr), new SqlParameter("@typ", typ.ToString()), new SqlParameter("@PLZ", plz),
                new SqlParameter("@ORT", ort), new SqlParameter("@STRASSE", strasse), new SqlParameter("@FSR_Status", fsrStatus),
                new SqlParameter("@Kurzbez", kurzbez), new SqlParameter("@Modul", modulKategorie));
        }

        /// <summary>Ändert einen Termin; ein leerer fsrStatus lässt den Status, wie er ist.</summary>
        public void updatePruefungstermin(int ptId, DateTime datum, int nr, char typ, int plz, string ort, string strasse, string fsrStatus, string kurzbez)
        {
            ExecuteNonQuery("UPDATE PRUEFUNGSTERMIN SET datum = @datum, NrProTag = @Nr, typ = @typ, PLZ = @PLZ, ORT = @ORT, STRASSE = @STRASSE, FSR_Status = COALESCE(NULLIF(@FSR_Status, ''), FSR_Status), TP_KURZBEZ = @Kurzbez WHERE PT_ID = @PT_ID",
                new SqlParameter("@datum", datum), new SqlParameter("@Nr", nr), new SqlParameter("@typ", typ.ToString()), new SqlParameter("@PLZ", plz),
                new SqlParameter("@ORT", ort), new SqlParameter("@STRASSE", strasse), new SqlParameter("@FSR_Status", fsrStatus),
                new SqlParameter("@Kurzbez", kurzbez), new SqlParameter("@PT_ID", ptId));
        }

        /// <summary>Löscht den Termin; seine Antritte entfernt der Aufrufer vorher.</summary>
        public void deletePruefungsterminWithID(int ptId)
        {
            ExecuteNonQuery("DELETE FROM PRUEFUNGSTERMIN WHERE PT_ID = @PT_ID", new SqlParameter("@PT_ID", ptId));
        }

        /// <summary>
        /// Die Zeilen der Antrittsliste (AppointmentReport): je Antritt Name, Geburtsdatum, Antrag, die
        /// Klassen der Prüfungsart ("FMT" Theorie, sonst Praxis) und der Status. Die Antritte hängen über
        /// PT_ID am Termin, das Datum braucht die Abfrage daher nicht.
        /// </summary>
        public DataSet getAntritteWithPTIDForReport(int ptId, string pruefungsart, DateTime datum)
        {
            return ExecuteDataSet("SELECT p.Nachname, p.Vorname, to_char(p.Geburtsdatum, 'DD.MM.YYYY') AS Geburtsdatum, a.Antragsnummer, " +
                "CASE WHEN @Art = 'FMT' THEN t.TheorieKlassen ELSE t.PraxisKlassen END AS Klassen, t.Status FROM PRUEFUNG_THEORIE t " +
                "JOIN ANTRAG a ON a.Antrag_ID = t.Antrag_ID LEFT JOIN KANDIDAT k ON k.Kandidat_ID = a.Kandidat_ID " +
                "LEFT JOIN PERSONENSTAMMDATEN p ON p.Personenstammdaten_ID = k.Personenstammdaten_ID WHERE t.PT_ID = @PT_ID ORDER BY p.Nachname, p.Vorname",
                new SqlParameter("@PT_ID", ptId), new SqlParameter("@Art", pruefungsart));
        }

        /// <summary>Die für diese Installation freigegebenen Module: MODUL_ID und MODUL_KATEGORIE.</summary>
        public DataSet GetWhiteList()
        {
            return ExecuteDataSet("SELECT MODUL_ID, MODUL_KATEGORIE FROM WHITELIST ORDER BY MODUL_ID");
        }
    }
}
