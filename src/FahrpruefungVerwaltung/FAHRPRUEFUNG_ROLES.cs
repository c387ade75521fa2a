namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Rolle, die der Import der Benutzerliste einem Benutzer als Zahl speichert.
    /// </summary>
    public enum FAHRPRUEFUNG_ROLES
    {
        FAHRSCHUELER,
        FAHRLEHRER,
        SYSTEM_ADMIN_AND_FAHRLEHRER,
        SYSTEM_ASD_APERSONAL,
        SYSTEM_ASD_ADMIN_AND_APERSONAL
    }
}
