using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The statistics reports' data: exam counts per teacher (supervising user) and pass quotas per class,
    /// over the appointments between the filters "von_datum" and "bis_datum" (all appointments without them).
    /// </summary>
    public partial class Business
    {
        /// <summary>The selection value that stands for dry training (Trockenübung).</summary>
        public const string TROCKEN_UEBUNG_AUSWAHL = "Trockenübung";

        /// <summary>Exams per supervising user: Anzahl, Lehrer ("Nachname Vorname").</summary>
        public DataSet GetAnzahlPruefungenZeitraum(Hashtable werte)
        {
            return ExecuteDataSet("SELECT count(*) AS Anzahl, b.BN_NACHNAME || ' ' || b.BN_VORNAME AS Lehrer FROM PRUEFUNG_THEORIE t " +
                "JOIN PRUEFUNGSTERMIN p ON p.PT_ID = t.PT_ID JOIN FPVBENUTZER b ON b.BN_ID = t.Aufsichtsperson " +
                "WHERE p.datum >= @Von AND p.datum < @Bis GROUP BY b.BN_ID, b.BN_NACHNAME, b.BN_VORNAME ORDER BY Lehrer", Zeitraum(werte));
        }

        /// <summary>
        /// Per class (FeldName: its short name) the class results of the exams (KE_Gesamt), those passed
        /// (E_Anteil_Gesamt: the pass text ExamUtilities.GetResultText writes) and those of repeated attempts
        /// (KE_Wiederholer: attempt number above 1).
        /// </summary>
        public DataSet GetStatistikQuoten(Hashtable werte)
        {
            SqlParameter[] parameter = Zeitraum(werte);
            return ExecuteDataSet("SELECT (SELECT k.Kurzzeichen FROM KLASSEN k WHERE k.ID = s.Klassen_ID ORDER BY k.Version DESC LIMIT 1) AS FeldName, " +
                "count(*) AS KE_Gesamt, count(*) FILTER (WHERE s.Ergebnis = @Bestanden) AS E_Anteil_Gesamt, count(*) FILTER (WHERE t.AntrittNr > 1) AS KE_Wiederholer " +
                "FROM PRUEFUNG_STATISTIK s JOIN PRUEFUNG_THEORIE t ON t.PTheorie_ID = s.PTheorie_ID JOIN PRUEFUNGSTERMIN p ON p.PT_ID = t.PT_ID " +
                "WHERE s.Fragen_ID = -1 AND p.datum >= @Von AND p.datum < @Bis GROUP BY s.Klassen_ID ORDER BY FeldName",
                parameter[0], parameter[1], new SqlParameter("@Bestanden", StringLookup.gr(-613151925)));
        }

        /// <summary>@Von and @Bis (the day after "bis_datum") from the filters, dates as dd.MM.yyyy.</summary>
        private static SqlParameter[] Zeitraum(Hashtable werte)
        {
            CultureInfo deutsch = new CultureInfo("de-AT");
            return new SqlParameter[] {
                new SqlParameter("@Von", werte.ContainsKey("von_datum") ? Convert.ToDateTime(werte["von_datum"], deutsch) : DateTime.MinValue),
                new SqlParameter("@Bis", werte.ContainsKey("bis_datum") ? Convert.ToDateTime(werte["bis_datum"], deutsch).AddDays(1) : DateTime.MaxValue) };
        }
    }
}
