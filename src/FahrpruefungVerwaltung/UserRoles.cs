namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Rolle eines FPV-Benutzers, wie Business.getBenutzerRolleByID sie als Zahl liefert.
    /// </summary>
    public enum UserRoles
    {
        Globaladmin,
        Administrator,
        Enduser,
        PDF_Mailsender,
        Fahrschule,
        Fspx,
        GeteilterZugriff,
        AM_Pruefer,
        AM_Aufsicht,
        AM_Verwaltung
    }
}
