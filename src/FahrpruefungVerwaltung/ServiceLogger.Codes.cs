using GARTELIX.Global;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The log call that names its entry by one of the maker's message codes.
    /// </summary>
    public static partial class ServiceLogger
    {
        public static void writeLogMessageToDataBase(Messages_CONST.MESSAGE_CODES code, string source, string message)
        {
            WriteToDatabase(code.ToString(), (int)code, source, message, null);
        }
    }
}
