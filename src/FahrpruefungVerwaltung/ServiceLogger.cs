using System;
using System.IO;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Writes the program's internal messages to a log file in the program's folder.
    /// </summary>
    public static class ServiceLogger
    {
        private static readonly object logLock = new object();

        public static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FahrpruefungVerwaltung.log"); }
        }

        public static void writeInternalErrorMessage(Exception ex, string message, string source)
        {
            WriteToFile("ERROR", source, message + (ex == null ? "" : ": " + ex));
        }

        public static void writeInternalErrorMessage(string message, string source)
        {
            WriteToFile("ERROR", source, message);
        }

        public static void writeInternalWarningMessage(string message, string source)
        {
            WriteToFile("WARN", source, message);
        }

        public static void writeInternalDebugMessage(string message, string source)
        {
            WriteToFile("DEBUG", source, message);
        }

        private static void WriteToFile(string level, string source, string message)
        {
            try
            {
                lock (logLock)
                {
                    File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} [{2}] {3}{4}",
                        DateTime.Now, level, source, message, Environment.NewLine));
                }
            }
            catch
            {
            }
        }
    }
}
