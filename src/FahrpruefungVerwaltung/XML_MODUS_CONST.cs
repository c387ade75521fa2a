namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Modes of TransferForm and the request types it sends to the licence register. The dialog's
    /// modes: Abfrage (fetch applications, request type Antrag) and Uebertragung (send the exam list,
    /// request type Pruefung); Standort fetches the locations. ExamAttemptsForm opens the dialog with
    /// the text StringLookup.gr(-613149981) as its mode, which is therefore Uebertragung's.
    /// </summary>
    public static class XML_MODUS_CONST
    {
        public static readonly string Abfrage = "Abfrage";
        public static readonly string Uebertragung = StringLookup.gr(-613149981);
        public static readonly string Antrag = "Antrag";
        public static readonly string Pruefung = "Pruefung";
        public static readonly string Standort = "Standort";
    }
}
