namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Texts of the program's dialogs that are shared between screens.
    /// </summary>
    public static class FreeDevelopmentParamsCreator
    {
        public const string refresh_text_1 = "Soll die Anmeldung der Aufsichtsperson (Signatur, Zertifikat, HSM) zurückgesetzt werden?";
        public const string refresh_text_2 = "Anmeldung der Aufsichtsperson zurücksetzen";
    }
}
