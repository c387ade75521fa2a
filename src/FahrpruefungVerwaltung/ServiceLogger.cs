/*
 * Logs along two paths. The writeInternal… methods append a line to a file beside the program. The
 * …Database methods insert a row into the log table, tagged with a kind such as WARN or EXCEPTION.
 * A failed database insert is written to the file instead, and a failed file write is dropped, so
 * a logging failure does not reach the caller. File writes from all threads in the process run one
 * at a time under a shared lock.
 */
using System;
using System.Data.SqlClient;
using System.IO;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Writes the program's internal messages to a log file in the program's folder, and the log entries
    /// meant for the database to its table "log".
    /// </summary>
    public static partial class ServiceLogger
    {
        /// <summary>
        /// Every WriteToFile call shares this lock, so lines from concurrent threads are not
        /// interleaved in the file.
        /// </summary>
        private static readonly object logLock = new object();

        public static string LogFile
        {
            // Rebuilt on each read from the application's base directory, so the log file sits
            // beside the program.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FahrpruefungVerwaltung.log"); }
        }

        public static void writeInternalErrorMessage(Exception ex, string message, string source)
        {
            // With an exception, its full ToString text (type, message and stack trace) follows
            // the message after a colon.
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

        public static void WriteSystemLogToDatabase(string source, string message)
        {
            WriteToDatabase("SYSTEM", null, source, message, null);
        }

        public static void WriteWarnMsgToDatabase(string source, string message)
        {
            WriteToDatabase("WARN", null, source, message, null);
        }

        public static void WriteWarnMsgToDatabaseDetailInfo(string source, string message, string detail)
        {
            WriteToDatabase("WARN", null, source, message, detail);
        }

        public static void WriteDebugLogToDatabase(string source, string message)
        {
            WriteToDatabase("DEBUG", null, source, message, null);
        }

        public static void WriteSystemExeptionToDataBase(string source, string message, Exception ex)
        {
            WriteToDatabase("EXCEPTION", null, source, message, ex == null ? null : ex.ToString());
        }

        /// <summary>
        /// Adds a row to the log table. Logging never stops the caller: when the database can't be
        /// reached, the entry and the reason go to the log file instead.
        /// </summary>
        private static void WriteToDatabase(string art, int? code, string source, string message, string detail)
        {
            try
            {
                Business.ExecuteNonQuery("INSERT INTO log (art, code, quelle, meldung, detail, rechner, benutzer) VALUES (@art, @code, @quelle, @meldung, @detail, @rechner, @benutzer)",
                    new SqlParameter("@art", art), new SqlParameter("@code", code), new SqlParameter("@quelle", source), new SqlParameter("@meldung", message),
                    new SqlParameter("@detail", detail), new SqlParameter("@rechner", Environment.MachineName), new SqlParameter("@benutzer", Environment.UserName));
            }
            catch (Exception ex)
            {
                // A null detail concatenates as an empty string, so the line still reads message,
                // spaces, then the database error in parentheses.
                WriteToFile(art, source, message + " " + detail + " (not in the database: " + ex.Message + ")");
            }
        }

        private static void WriteToFile(string level, string source, string message)
        {
            try
            {
                lock (logLock)
                {
                    // Each entry is one line: the local timestamp to the second, the level, the
                    // source in brackets, then the message.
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
