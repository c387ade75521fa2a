// Stand-in for the maker's shared library GARTELIX (also shipped as BMVIT): the global constants
// (GARTELIX.Global.GlobalStatics, Messages_CONST) and GARTELIXUtility's module names and
// cross-project statics, with the members the program names.
namespace GARTELIX.Global
{
    public static class GlobalStatics
    {
        /// <summary>Column names of the user table.</summary>
        public const string BN_VORNAME = "BN_VORNAME";
        public const string BN_NACHNAME = "BN_NACHNAME";

        /// <summary>Names of system parameters (stored by name).</summary>
        public enum SYSPARAM_KEY_PRV
        {
            DGS_Modul, DGS_PRUEFUNG, FPVErlaubteVZ, FPVInstallierteVersion, FPVNEUERSTELLUNGMOEGLICHBIS,
            FPVNeuVersion, FPV_NebenstellenSupervisingPersonSignatureState, FPV_SignaturverfahrenPIN,
            FPV_SignaturverfahrenPath, FPV_SignaturverfahrenThalesNrEin, FPV_SignaturverfahrenThalesNrOut,
            FPV_UseHSM, FPV_ZertifikatsID, FRAGENSTANDSDATUM, LetzteSeriennummer, MAX_DGS_SERIENNUMMER,
            PRINT_ANSCHREIBERPROT_LANDSCAPE, PRINT_FRAGENPROTOKOLL, PRINT_GESCHAEFTSSTUECK,
            PRINT_ONLY_TEILNEHMER, PRINT_WHOLE_FRAGENPROTOKOLL, Pruef_Fragenstandsdatum, RTF_EXAM, VERSION,
            Zusatzmodul_PM_und_PVS
        }

        /// <summary>Subsystems a system parameter belongs to (sent and stored by name).</summary>
        public enum SYSPARAM_TEILSYSTEME { None, FPV, FPV_Deliver, FZV, FZV_Test, PRUEFUNG, PRV, PSDB }

        /// <summary>Module category of an exam appointment (stored as its number; 1 is the video/DGS category).</summary>
        public enum MODUL_KATEGORIE { THEORIE = 0, FILMFRAGEN_THEROCA = 1, KURSHELFER = 2, WEITERBILDNER = 3, DRIVINGSCHOOL = 4 }

        /// <summary>FSR states of an exam appointment: texts, as the callers store them in string columns.</summary>
        public static class PRUEFUNGSTERMIN_STATUS
        {
            public const string FSR_OFFEN = "FSR_OFFEN";
            public const string FSR_GESENDET = "FSR_GESENDET";
            public const string FSR_GELOECHT = "FSR_GELOECHT";
        }

        /// <summary>
        /// The maker's built-in data (keys, file names) looked up by a key. That data is not part of
        /// this repository, so every key gives an empty string.
        /// </summary>
        public static string getSpecialData(string key)
        {
            return string.Empty;
        }
    }

    public static class Messages_CONST
    {
        /// <summary>Codes of the log messages written to the database (stored as their number).</summary>
        public enum MESSAGE_CODES
        {
            UNKNOWN, ERROR, EXC, NOTIFICATION, BER_DRUCKFEHLER, ERR_GET_SET_DATA_IN_DATA_BASE, LINE_2438_CODE,
            MCODE_SYSTEM_ERROR, MODUL_E_102, User_selected_Kandidate_for_remove
        }
    }
}

namespace GARTELIXUtility.Global
{
    /// <summary>Module names used as the source of log messages.</summary>
    public static class ModulNames
    {
        public const string PruefungsbestaetigungExport = "PruefungsbestaetigungExport";
        public const string DetailergebnisExport = "DetailergebnisExport";
    }
}

namespace GARTELIXUtility
{
    public static class CrossProjectStatics
    {
        /// <summary>
        /// The maker's table index names shared by its programs. Like getSpecialData, their values
        /// are not part of this repository: one empty entry.
        /// </summary>
        public static readonly string[] TabellenIndex = { string.Empty };
    }
}
