using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GARTELIX.Global;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Exam attempts (PRUEFUNG_THEORIE) with their applications, languages and exam models: the data calls of
    /// the attempts window, the application list, the theory-exam wizard, the detail dialog and the label report.
    /// </summary>
    public partial class Business
    {
        /// <summary>An application with its candidate (KANDIDAT) and person (PERSONENSTAMMDATEN).</summary>
        private const string AntragAbfrage = "SELECT * FROM ANTRAG LEFT JOIN KANDIDAT USING (Kandidat_ID) LEFT JOIN PERSONENSTAMMDATEN USING (Personenstammdaten_ID) ";

        /// <summary>Attempts joined with application, candidate, person (x) and appointment (pt).</summary>
        private const string AntrittVon = "FROM (PRUEFUNG_THEORIE JOIN ANTRAG USING (Antrag_ID) LEFT JOIN KANDIDAT USING (Kandidat_ID) LEFT JOIN PERSONENSTAMMDATEN USING (Personenstammdaten_ID)) x JOIN PRUEFUNGSTERMIN pt ON pt.PT_ID = x.PT_ID ";

        /// <summary>
        /// Every attempt column with application and candidate, plus the names the lists read: ST_ANWESEND (the
        /// status), Sprache_ID, Klasse (the attempt's classes), Datum (theory: its classes, which the list
        /// resolves to codes; practical: the appointment's day), Von (the appointment's time), and for the register
        /// exchange KlassenTheorie (the theory classes) and GebDat (the candidate's birth date).
        /// </summary>
        private const string AntrittAbfrage = "SELECT x.*, x.Kandidat_ID AS KandidatenID, x.Status AS ST_ANWESEND, x.SprachenID AS Sprache_ID, " +
            "x.TheorieKlassen AS KlassenTheorie, x.Geburtsdatum AS GebDat, " +
            "CASE WHEN pt.typ = 'T' THEN x.TheorieKlassen ELSE x.PraxisKlassen END AS Klasse, " +
            "CASE WHEN pt.typ = 'T' THEN x.TheorieKlassen ELSE to_char(pt.datum, 'DD.MM.YYYY') END AS Datum, to_char(pt.datum, 'HH24:MI') AS Von " + AntrittVon;

        /// <summary>
        /// The applications whose surname starts with the search text (empty: all), less those already on the
        /// appointment given by day, number and type. erst: only applications without an attempt of this type,
        /// wiederholung: only those with one; both false: all.
        /// </summary>
        public DataSet getAllAntraege(string suche, DateTime datum, int nr, bool theorie, bool erst, bool wiederholung)
        {
            const string antritt = "SELECT 1 FROM PRUEFUNG_THEORIE t JOIN PRUEFUNGSTERMIN pt USING (PT_ID) WHERE t.Antrag_ID = ANTRAG.Antrag_ID AND pt.typ = @typ";
            return ExecuteDataSet(AntragAbfrage + "WHERE (@suche = '' OR Nachname ILIKE @suche || '%') " +
                "AND NOT EXISTS (" + antritt + " AND pt.datum::date = @datum::date AND pt.NrProTag = @nr) " +
                "AND (NOT @erst OR NOT EXISTS (" + antritt + ")) AND (NOT @wdh OR EXISTS (" + antritt + ")) ORDER BY Nachname, Vorname",
                new SqlParameter("@suche", suche ?? string.Empty), new SqlParameter("@datum", datum), new SqlParameter("@nr", nr),
                new SqlParameter("@typ", theorie ? "T" : "P"), new SqlParameter("@erst", erst), new SqlParameter("@wdh", wiederholung));
        }

        /// <summary>Stores the exam proof (Prüfungsbescheinigung) the register returned for the application.</summary>
        public void UpdateAntragByAntragsnummer(string antragsnummer, DateTime datum, string xml)
        {
            ExecuteNonQuery("UPDATE ANTRAG SET PB_TEXT_XML = @xml, PB_DATUM_GR = @datum WHERE Antragsnummer = @nr",
                new SqlParameter("@xml", xml), new SqlParameter("@datum", datum), new SqlParameter("@nr", antragsnummer));
        }

        /// <summary>The attempts of an appointment whose candidate's surname starts with the search text (empty: all).</summary>
        public DataSet GetAllAntritteByPT_IDSuchenAb(int ptId, string suche)
        {
            return ExecuteDataSet(AntrittAbfrage + "WHERE x.PT_ID = @id AND (@suche = '' OR x.Nachname ILIKE @suche || '%') ORDER BY x.Nachname, x.Vorname",
                new SqlParameter("@id", ptId), new SqlParameter("@suche", suche ?? string.Empty));
        }

        public DataSet GetAntritteByPTheorieID(int pTheorieId)
        {
            return ExecuteDataSet(AntrittAbfrage + "WHERE x.PTheorie_ID = @id", new SqlParameter("@id", pTheorieId));
        }

        public void insertPruefungTheorie(int ptId, Pruefung_Theorie pt, string status)
        {
            ExecuteNonQuery("INSERT INTO PRUEFUNG_THEORIE (PT_ID, Antrag_ID, Antragnummer, AntrittNr, Theorie_Module, TheorieKlassen, PraxisKlassen, SprachenID, Sprachhelfer, VideoPruefung, DgsPruefung, Status) " +
                "VALUES (@pt, @antrag, @nr, @antritt, @module, @theorie, @praxis, @sprache, @helfer, @video, @dgs, @status)",
                AntrittWerte(pt, new SqlParameter("@pt", ptId), new SqlParameter("@antrag", pt.Antrag.Antrag_ID), new SqlParameter("@nr", pt.Antrag.Antragsnummer), new SqlParameter("@status", status)));
        }

        /// <summary>Writes the wizard's fields back and records the user who changed the attempt.</summary>
        public void updateAntrittInPruefung_Theorie(Pruefung_Theorie pt)
        {
            ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET AntrittNr = @antritt, Theorie_Module = @module, TheorieKlassen = @theorie, PraxisKlassen = @praxis, SprachenID = @sprache, " +
                "Sprachhelfer = @helfer, VideoPruefung = @video, DgsPruefung = @dgs, PT_AENDERUNG_USER = @user WHERE PTheorie_ID = @id",
                AntrittWerte(pt, new SqlParameter("@id", pt.PTheorie_ID), new SqlParameter("@user", Environment.UserName)));
        }

        private static SqlParameter[] AntrittWerte(Pruefung_Theorie pt, params SqlParameter[] weitere)
        {
            List<SqlParameter> werte = new List<SqlParameter>(weitere);
            werte.Add(new SqlParameter("@antritt", pt.AntrittNr));
            werte.Add(new SqlParameter("@module", pt.Theorie_Module));
            werte.Add(new SqlParameter("@theorie", pt.TheorieKlassen));
            werte.Add(new SqlParameter("@praxis", pt.PraxisKlassen));
            werte.Add(new SqlParameter("@sprache", pt.Sprachen_ID));
            werte.Add(new SqlParameter("@helfer", pt.Sprachhelfer));
            werte.Add(new SqlParameter("@video", pt.VideoPruefung));
            werte.Add(new SqlParameter("@dgs", pt.DgsPruefung));
            return werte.ToArray();
        }

        /// <summary>Sets the status and whether the exam was written onto a medium.</summary>
        public void UpdateStatusFromPruefungTheorieByPTheorieID(int pTheorieId, string status, bool aufDatentraeger)
        {
            ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET Status = @status, AufDatentraeger = @medium WHERE PTheorie_ID = @id",
                new SqlParameter("@status", status), new SqlParameter("@medium", aufDatentraeger), new SqlParameter("@id", pTheorieId));
        }

        public void UpdatePruefung_TheorieStatusByPTheorieID(int pTheorieId, string status)
        {
            ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET Status = @status WHERE PTheorie_ID = @id", new SqlParameter("@status", status), new SqlParameter("@id", pTheorieId));
        }

        /// <summary>True while the stored status is still the one the attempt was loaded with.</summary>
        public bool isPruefungTheorieStatusIsValid(Pruefung_Theorie pt)
        {
            return pt.Status.Equals(ExecuteScalar("SELECT Status FROM PRUEFUNG_THEORIE WHERE PTheorie_ID = @id", new SqlParameter("@id", pt.PTheorie_ID)));
        }

        /// <summary>The register's code and status text for the application's attempt on the appointment.</summary>
        public void updatePruefung_TheorieWithFSRData(int ptId, int antragId, string fsrCode, string fsrStatus)
        {
            ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET FSRCode = @code, FSR_Status = @status WHERE PT_ID = @pt AND Antrag_ID = @antrag",
                new SqlParameter("@code", fsrCode), new SqlParameter("@status", fsrStatus), new SqlParameter("@pt", ptId), new SqlParameter("@antrag", (long)antragId));
        }

        /// <summary>
        /// True when one of the attempts (comma-separated ids) is assigned to an exam, i.e. its register status
        /// carries the marker the attempts window writes after building the exam medium.
        /// </summary>
        public bool isAnyAntrittZugeordnet(string ids)
        {
            return ExecuteScalar("SELECT 1 FROM PRUEFUNG_THEORIE WHERE PTheorie_ID = ANY (string_to_array(@ids, ',')::int[]) AND FSR_Status LIKE '%Pruefung zugeordnet%' LIMIT 1",
                new SqlParameter("@ids", ids)) != null;
        }

        public bool isExamAlreadyCopiedToStick(string antragsnummer)
        {
            return ExecuteScalar("SELECT 1 FROM PRUEFUNG_THEORIE JOIN ANTRAG USING (Antrag_ID) WHERE Antragsnummer = @nr AND AufDatentraeger LIMIT 1",
                new SqlParameter("@nr", antragsnummer)) != null;
        }

        /// <summary>When the supervisor activated the exam; DateTime.MinValue when not yet.</summary>
        public DateTime getPruefung_TheorieActivationTime(int pTheorieId)
        {
            object zeit = ExecuteScalar("SELECT Aktivierung_Zeit FROM PRUEFUNG_THEORIE WHERE PTheorie_ID = @id", new SqlParameter("@id", pTheorieId));
            return zeit == null || zeit == DBNull.Value ? DateTime.MinValue : (DateTime)zeit;
        }

        /// <summary>Records the activation (now) by the supervisor; the attempt is found by its id alone.</summary>
        public void updatePruefung_TheorieSetActivationInformation(int pTheorieId, string aufsichtsperson, string antragsnummer, bool online, string info)
        {
            ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET Aktivierung_Zeit = now(), Aktivierung_Person = @person, IsOnline = @online, Aktivierung_Info = @info WHERE PTheorie_ID = @id",
                new SqlParameter("@person", aufsichtsperson), new SqlParameter("@online", online), new SqlParameter("@info", info), new SqlParameter("@id", pTheorieId));
        }

        public void removeStoredExamQueryFromDB(int pTheorieId)
        {
            ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET ExamQuery = NULL WHERE PTheorie_ID = @id", new SqlParameter("@id", pTheorieId));
        }

        /// <summary>The date of the question set in use (system parameter the catalogue import keeps).</summary>
        public string getFragenstandDatumFPVGUI()
        {
            return getSpecifiedSystemParameterAsString(GlobalStatics.SYSPARAM_KEY_PRV.Pruef_Fragenstandsdatum.ToString(), GlobalStatics.SYSPARAM_TEILSYSTEME.FPV.ToString());
        }

        public void setCurrentFragenstandsDatumToExamQuery(int pTheorieId, DateTime datum)
        {
            ExecuteNonQuery("UPDATE PRUEFUNG_THEORIE SET Fragenstand_Datum = @datum WHERE PTheorie_ID = @id", new SqlParameter("@datum", datum), new SqlParameter("@id", pTheorieId));
        }

        /// <summary>The id of the appointment's exam list at the register.</summary>
        public void updateFSRPrueflisteID(int ptId, string fsrId)
        {
            ExecuteNonQuery("UPDATE PRUEFUNGSTERMIN SET FSR_ID = @fsr WHERE PT_ID = @id", new SqlParameter("@fsr", fsrId), new SqlParameter("@id", ptId));
        }

        /// <summary>The active languages, newest version each: ID, Version, Bezeichnung, Kuerzel, Aktiv.</summary>
        public DataSet GetAllFromSprachen()
        {
            return ExecuteDataSet("SELECT ID, Version, Bezeichnung, Kuerzel, Aktiv FROM SPRACHEN s WHERE Aktiv AND Version = (SELECT max(Version) FROM SPRACHEN WHERE ID = s.ID) ORDER BY ID");
        }

        /// <summary>The active exam models valid on the day, newest version each; DateTime.MinValue: all.</summary>
        public DataSet GetAllFromPruefungsmodelle(DateTime datum)
        {
            return ExecuteDataSet("SELECT DISTINCT ON (ID) * FROM PRUEFUNGSMODELL WHERE Aktiv AND (@alle OR (Gueltig_Von <= @datum AND (Gueltig_Bis IS NULL OR Gueltig_Bis >= @datum))) ORDER BY ID, Version DESC",
                new SqlParameter("@alle", datum == DateTime.MinValue), new SqlParameter("@datum", datum.Date));
        }

        /// <summary>The classes sent to the register for the attempt, separated by blanks.</summary>
        public string GetKlassenFromFSRFreigegeben(int pTheorieId)
        {
            object klassen = ExecuteScalar("SELECT TheorieKlassen FROM PRUEFUNG_THEORIE WHERE PTheorie_ID = @id", new SqlParameter("@id", pTheorieId));
            return klassen == null ? string.Empty : klassen.ToString().Replace(',', ' ').Trim();
        }

        /// <summary>The practical classes the application already has on the appointment.</summary>
        public string[] getPraxisKlassenForKandidatAndPTermin(int ptId, long antragId)
        {
            object klassen = ExecuteScalar("SELECT string_agg(PraxisKlassen, ',') FROM PRUEFUNG_THEORIE WHERE PT_ID = @pt AND Antrag_ID = @antrag",
                new SqlParameter("@pt", ptId), new SqlParameter("@antrag", antragId));
            return klassen == DBNull.Value ? new string[0] : klassen.ToString().Split(',');
        }

        /// <summary>
        /// One label row for the attempt on the given day. It carries the columns Rpt_Etikett binds for either
        /// exam type, so the type needs no branch here.
        /// </summary>
        public DataSet getAntritteWithPTheorieIDForReport(int pTheorieId, string pruefungstyp, DateTime termin)
        {
            return ExecuteDataSet("SELECT to_char(@termin::timestamp, 'DD.MM.YYYY') AS Antrittsdatum, x.Nachname || ' ' || x.Vorname AS AntrittsBezeichnung, x.Antragsnummer AS Microcode, " +
                "x.PTheorie_ID AS ID, pt.datum AS Termin, x.Theorie_Module AS PruefpunkteTheorie_Module, x.TheorieKlassen AS Verkehrsart, x.PraxisKlassen AS PruefpunktVerkehrsart " +
                AntrittVon + "WHERE x.PTheorie_ID = @id", new SqlParameter("@termin", termin), new SqlParameter("@id", pTheorieId));
        }

        /// <summary>The short names of the ';'-separated exam models valid on the day, joined by ','.</summary>
        public string getCombinedPruefModulTextForTheorie_Module(string module, DateTime datum)
        {
            List<string> namen = new List<string>();
            foreach (string modul in module.Split(';'))
            {
                int id;
                if (int.TryParse(modul, out id))
                {
                    DataTable modell = getPruefungsmodellWithPMId(id, datum).Tables[0];
                    if (modell.Rows.Count > 0)
                    {
                        namen.Add(modell.Rows[0]["Kurzzeichen"].ToString());
                    }
                }
            }
            return string.Join(",", namen);
        }
    }
}
