/*
 * Column names for the theory exam table, kept as constants so that queries and row reads share
 * one spelling.
 */
namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Spaltennamen der Tabelle PRUEFUNG_THEORIE.
    /// </summary>
    public static class TPruefung_Theorie
    {
        public const string KEY = "PTheorie_ID";
        public const string PT_ID = "PT_ID";
        public const string Unterlagen_vollst = "Unterlagen_vollst";
        public const string Ausweise_ok = "Ausweise_ok";
        public const string Pruefungsbeginn_genehmigt = "Pruefungsbeginn_genehmigt";
        public const string Pruefungszentrum_Pruefungsraum = "Pruefungszentrum_Pruefungsraum";
        public const string Eigenhaendige_Unterschrift = "Eigenhaendige_Unterschrift";
        /// <summary>
        /// Beginn and Ende map to columns spelled Begin_Theorie and End_Theorie, not to columns of
        /// their own names.
        /// </summary>
        public const string Beginn = "Begin_Theorie";
        public const string Ende = "End_Theorie";
        public const string Antragnummer = "Antragnummer";
        public const string Theorie_Module = "Theorie_Module";
        /// <summary>
        /// The column name has no underscore: SprachenID.
        /// </summary>
        public const string Sprachen_ID = "SprachenID";
        public const string AntrittNr = "AntrittNr";
        public const string Sprachhelfer = "Sprachhelfer";
    }
}
