/*
 * Fixed texts and formats the interface uses for dates, list separators, error messages, a tooltip
 * title and table headings.
 */
namespace FahrpruefungVerwaltung.Global
{
    /// <summary>
    /// Feste Texte und Formate der Oberfläche.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Two-digit day and month and a four-digit year, separated by dots.
        /// </summary>
        public const string DateFormat = "dd.MM.yyyy";
        public const char CHAR_KOMMA = ',';
        public const string MSG_ERR_GENERAL_EXCEPTION_Message = "Es ist ein Fehler aufgetreten.";
        public const string MSG_ERR_GENERAL_ExceptionOccurred_Message = "Es ist eine Ausnahme aufgetreten.";
        public const string TOOL_TIP_MSG_PRV_CDMSG_GENERIERUNG_TITLE = "Prüfungsdatenträger erstellen";
        /// <summary>
        /// Column headings of the results table: class, tasks, maximum points, reached, errors,
        /// percent and success.
        /// </summary>
        public const string MSG_TEXT_Klassecap = "Klasse";
        public const string MSG_TEXT_Aufgabencap = "Aufgaben";
        public const string MSG_TEXT_Maxpunktecap = "Max. Punkte";
        public const string MSG_TEXT_Erreichtecap = "Erreicht";
        public const string MSG_TEXT_Fehlercap = "Fehler";
        public const string MSG_TEXT_Prozentcap = "Prozent";
        public const string MSG_TEXT_Erfolgcap = "Erfolg";
    }
}
