using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GARTELIX.Global;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The data calls of the service screens: update check (subsystem versions, update list), catalogue and
    /// user import from the central service, DGS video information, minimum version, and the question
    /// statistics of the pool printout (DrivingTestForm, StatistikFragenReport).
    /// </summary>
    public partial class Business
    {
        /// <summary>The system parameter (subsystem FZV) with the lowest program version the central service allows.</summary>
        private const string MIN_VERSION_PARAMETER = "FPVMinVersion";

        #region Update check

        /// <summary>The subsystems with this identifier and their versions (column Version).</summary>
        public DataSet getTeilSystemeVersionenWithKennung(string kennung)
        {
            return ExecuteDataSet("SELECT * FROM TEILSYSTEM WHERE Kennung = @Kennung", new SqlParameter("@Kennung", kennung));
        }

        /// <summary>Clears the offered version and its deadline of the subsystems with this identifier.</summary>
        public void unsetVersionAbgleichAndBisDatumInTeilsysteme(string kennung)
        {
            ExecuteNonQuery("UPDATE TEILSYSTEM SET VersionAbgleich = false, NeueVersion = NULL, BisDatum = NULL WHERE Kennung = @Kennung", new SqlParameter("@Kennung", kennung));
        }

        /// <summary>Records the version offered for the subsystems with this identifier that run versionAktuell.</summary>
        public void updateTeilSystemeVersionenWithKennung(string versionAktuell, string versionNeu, string kennung, DateTime bisDatum)
        {
            ExecuteNonQuery("UPDATE TEILSYSTEM SET VersionAbgleich = true, NeueVersion = @Neu, BisDatum = @Bis WHERE Kennung = @Kennung AND Version = @Aktuell",
                new SqlParameter("@Neu", versionNeu), new SqlParameter("@Bis", bisDatum), new SqlParameter("@Kennung", kennung), new SqlParameter("@Aktuell", versionAktuell));
        }

        /// <summary>Stores an entry of the update list; an entry for the same program and new version is replaced.</summary>
        public void insertUpdateListEntry(string programm, string versionAktuell, string versionNeu, string updateUrl, DateTime installationBis, string installInfoText, string installInfoUrl, string requiredDbVersion)
        {
            Einfuegen(null, "UPDATELISTE", new ArrayList { programm, versionAktuell, versionNeu, updateUrl, installationBis, installInfoText, installInfoUrl, requiredDbVersion }, "Programm = @p0 AND VersionNeu = @p2");
        }

        /// <summary>True when no installed version is stored or the running program is newer than it.</summary>
        public bool shouldUpdateAktProgrammVersion(string programmVersion, string datenbankVersion)
        {
            Version gespeichert;
            return !Version.TryParse(datenbankVersion, out gespeichert) || new Version(programmVersion) > gespeichert;
        }

        /// <summary>The lowest program version allowed (system parameter from the central service); empty when none is stored.</summary>
        public string GetMinVersionFromSystemParameter()
        {
            return getSpecifiedSystemParameterAsString(MIN_VERSION_PARAMETER, GlobalStatics.SYSPARAM_TEILSYSTEME.FZV.ToString());
        }

        #endregion

        #region Catalogue and user import (FsoDataImporter)

        // Each ArrayList holds the columns in the table's order; a row with the same key is replaced.

        public void insertSprachen(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "SPRACHEN", werte, "ID = @p0 AND Version = @p1"); }
        public void insertSchwierigkeitsklassen(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "SCHWIERIGKEITSKLASSEN", werte, "ID = @p0 AND Version = @p1"); }
        public void insertKlassen(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "KLASSEN", werte, "ID = @p0 AND Version = @p1"); }
        public void insertThemagruppen(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "THEMAGRUPPEN", werte, "ID = @p0 AND Version = @p1"); }
        public void insertThemen(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "THEMEN", werte, "ID = @p0 AND Version = @p1"); }
        public void insertPruefungsmodell(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "PRUEFUNGSMODELL", werte, "ID = @p0 AND Version = @p1"); }
        public void insertPM_Klasse(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "PM_KLASSE", werte, "PM_ID = @p0 AND PM_Version = @p1 AND Klassen_ID = @p2"); }
        public void insertPM_Klasse_Entry(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "PM_KLASSE_ENTRY", werte, "PM_ID = @p0 AND Pos = @p1 AND PM_Version = @p2 AND Klassen_ID = @p3"); }
        public void insertFragetexte(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "FRAGETEXTE", werte, "Fragen_ID = @p0 AND Version = @p1 AND Sprache = @p2"); }
        public void insertFragen_Zusatzfragen(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "ZUSATZFRAGEN", werte, "Fragen_ID = @p1 AND Version = @p2"); }
        public void insertMedienObjekte(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "MEDIENOBJEKTE", werte, "ID = @p0 AND Version = @p1"); }
        public void insertUser(ArrayList werte, SqlConnection connection, SqlTransaction tx) { Einfuegen(tx, "FPVBENUTZER", werte, "BN_ID = @p0"); }

        /// <summary>A question; its four picture columns arrive as the media objects' ids in text.</summary>
        public void insertFragen(ArrayList werte, SqlConnection connection, SqlTransaction tx)
        {
            ArrayList zeile = new ArrayList(werte);
            for (int i = 10; i < 14; i++)
            {
                zeile[i] = string.IsNullOrEmpty(zeile[i] as string) ? (object)DBNull.Value : long.Parse((string)zeile[i]);
            }
            Einfuegen(tx, "FRAGEN", zeile, "ID = @p0 AND Version = @p1");
        }

        /// <summary>Deletes the row with the key (a condition on @p0, @p1, …) and inserts the values in column order.</summary>
        private static void Einfuegen(SqlTransaction tx, string tabelle, ArrayList werte, string schluessel)
        {
            SqlParameter[] parameter = new SqlParameter[werte.Count];
            string[] namen = new string[werte.Count];
            for (int i = 0; i < werte.Count; i++)
            {
                namen[i] = "@p" + i;
                // Npgsql takes no unsigned numbers: serial numbers go as bigint.
                parameter[i] = new SqlParameter(namen[i], werte[i] is ulong ? (long)(ulong)werte[i] : werte[i]);
            }
            ExecuteNonQuery(tx, "DELETE FROM " + tabelle + " WHERE " + schluessel + "; INSERT INTO " + tabelle + " VALUES (" + string.Join(", ", namen) + ")", parameter);
        }

        #endregion

        #region DGS videos (VideoImportForm)

        /// <summary>The stored highest DGS serial number (column DgsSeriennummer); no row before the first import.</summary>
        public DataSet GetDgsSeriennummer()
        {
            return ExecuteDataSet("SELECT wert AS DgsSeriennummer FROM systemparameter WHERE name = @name AND teilsystem = @teilsystem",
                new SqlParameter("@name", GlobalStatics.SYSPARAM_KEY_PRV.MAX_DGS_SERIENNUMMER.ToString()), new SqlParameter("@teilsystem", GlobalStatics.SYSPARAM_TEILSYSTEME.PSDB.ToString()));
        }

        /// <summary>A video package: ID, question, DGS serial number, then the files of intro, outro, question, answer, single video.</summary>
        public void InsertDgsVideoInfos(ArrayList werte, SqlConnection connection, SqlTransaction tx)
        {
            Einfuegen(tx, "DGSVIDEOINFOS", werte, "ID = @p0");
        }

        /// <summary>The newest version of the question (column VersionNr); no row when the question is unknown.</summary>
        public DataSet GetVersionForFragenId(long fragenId, SqlConnection connection, SqlTransaction tx)
        {
            return ExecuteDataSet(tx, "SELECT Version AS VersionNr FROM FRAGEN WHERE ID = @ID ORDER BY Version DESC LIMIT 1", new SqlParameter("@ID", fragenId));
        }

        #endregion

        #region Pool printout (DrivingTestForm, StatistikFragenReport)

        /// <summary>All languages, inactive ones too (newest version of each).</summary>
        public DataSet GetAllSprachenAuchInaktiv()
        {
            return ExecuteDataSet("SELECT DISTINCT ON (ID) * FROM SPRACHEN ORDER BY ID, Version DESC");
        }

        /// <summary>
        /// How often each question of the civil (zivil) or the other pool was asked in exams, with the points reached
        /// and reachable, under the filters of the pool printout (DrivingTestForm's keys): question number range,
        /// question with or without picture, language, exam model, exam period and question version. The columns
        /// carry the names the report binds.
        /// </summary>
        public DataSet GetStatistikFragen(Hashtable filter, bool zivil)
        {
            string sql = "SELECT f.ID AS \"" + StringLookup.gr(-613082064) + "\", SUM(pf.Punkte) AS \"" + StringLookup.gr(-613086123)
                + "\", SUM(COALESCE(s.BewertHaupt, 0)) AS \"" + StringLookup.gr(-613132942) + "\", f.Bezeichnung AS \"" + StringLookup.gr(-613089145)
                + "\", COUNT(*) AS \"" + StringLookup.gr(-613089100) + "\""
                + " FROM PRUEFUNGSFRAGE pf JOIN PRUEFUNG_THEORIE pt ON pt.PTheorie_ID = pf.PTheorie_ID"
                + " JOIN FRAGEN f ON f.ID = pf.Fragen_ID AND f.Version = (SELECT MAX(Version) FROM FRAGEN WHERE ID = pf.Fragen_ID)"
                + " LEFT JOIN LATERAL (SELECT BewertHaupt FROM SCHWIERIGKEITSKLASSEN WHERE ID = f.Schwierigkeitsklasse_ID ORDER BY Version DESC LIMIT 1) s ON true"
                + " WHERE f.Zivil = @Zivil";
            List<SqlParameter> parameter = new List<SqlParameter> { new SqlParameter("@Zivil", zivil) };
            if (filter.ContainsKey(StringLookup.gr(-613067855)))
            {
                sql += " AND f.ID BETWEEN @Von AND @Bis";
                parameter.Add(new SqlParameter("@Von", int.Parse(filter[StringLookup.gr(-613067855)].ToString())));
                parameter.Add(new SqlParameter("@Bis", int.Parse(filter[StringLookup.gr(-613067941)].ToString())));
            }
            if (filter.ContainsKey(StringLookup.gr(-613138697)))
            {
                sql += filter[StringLookup.gr(-613138697)].ToString().Equals(StringLookup.gr(-613127810)) ? " AND f.Bildklein_ID > 0" : " AND COALESCE(f.Bildklein_ID, 0) = 0";
            }
            if (filter.ContainsKey(StringLookup.gr(-613147959)))
            {
                sql += " AND pt.SprachenID = @Sprache";
                parameter.Add(new SqlParameter("@Sprache", Convert.ToInt32(filter[StringLookup.gr(-613147959)])));
            }
            if (filter.ContainsKey(StringLookup.gr(-613067606)))
            {
                sql += " AND pf.Klassen_ID IN (SELECT Klassen_ID FROM PM_KLASSE WHERE PM_ID = @Modell)";
                parameter.Add(new SqlParameter("@Modell", Convert.ToInt64(filter[StringLookup.gr(-613067606)])));
            }
            if (filter.ContainsKey(StringLookup.gr(-613067534)))
            {
                sql += " AND pt.Begin_Theorie >= @Ab AND pt.Begin_Theorie < @BisTag";
                parameter.Add(new SqlParameter("@Ab", DateTime.Parse(filter[StringLookup.gr(-613067534)].ToString()).Date));
                parameter.Add(new SqlParameter("@BisTag", DateTime.Parse(filter[StringLookup.gr(-613067543)].ToString()).Date.AddDays(1)));
            }
            if (filter.ContainsKey(StringLookup.gr(-613067700)))
            {
                sql += " AND f.Version = @Version";
                parameter.Add(new SqlParameter("@Version", long.Parse(filter[StringLookup.gr(-613067700)].ToString())));
            }
            return ExecuteDataSet(sql + " GROUP BY f.ID, f.Bezeichnung ORDER BY f.ID", parameter.ToArray());
        }

        #endregion
    }
}
