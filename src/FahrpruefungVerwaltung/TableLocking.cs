using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Row locks kept in the table "datensatzsperre", one row per locked record (table name and ID), so that
    /// two users (or two windows) never edit the same record at once. A lock stays until it is released.
    /// </summary>
    public static class TableLocking
    {
        /// <summary>
        /// Takes the lock on the record for this user. True when the lock was taken; false when someone holds
        /// it already (the result names who and since when) or the lock table can't be reached (the result
        /// carries the exception).
        /// </summary>
        public static bool isDataRowLocked(string table, string teilsystem, int id, ref LockResult lockResult)
        {
            try
            {
                if (Business.ExecuteNonQuery("INSERT INTO datensatzsperre (tabelle, id, teilsystem, benutzer) VALUES (@tabelle, @id, @teilsystem, @benutzer) ON CONFLICT DO NOTHING",
                    new SqlParameter("@tabelle", table), new SqlParameter("@id", id), new SqlParameter("@teilsystem", teilsystem), new SqlParameter("@benutzer", Environment.UserName)) == 1)
                {
                    return true;
                }
                foreach (RowTag holder in getLockedRecords("WHERE tabelle = @tabelle AND id = @id", new SqlParameter("@tabelle", table), new SqlParameter("@id", id)))
                {
                    lockResult = new LockResult(string.Format("Der Datensatz wird gerade von {0} bearbeitet (gesperrt seit {1:dd.MM.yyyy HH:mm:ss}).", holder.Username, holder.LockTime), null);
                }
            }
            catch (Exception ex)
            {
                lockResult = new LockResult("Der Datensatz konnte nicht gesperrt werden.", ex);
            }
            return false;
        }

        public static void freeDataRowLock(string table, int id)
        {
            freeLocks("WHERE tabelle = @tabelle AND id = @id", new SqlParameter("@tabelle", table), new SqlParameter("@id", id));
        }

        public static void freeDataRowLock(string table, int id, string teilsystem)
        {
            freeLocks("WHERE tabelle = @tabelle AND id = @id AND teilsystem = @teilsystem", new SqlParameter("@tabelle", table), new SqlParameter("@id", id), new SqlParameter("@teilsystem", teilsystem));
        }

        /// <summary>Releases every lock.</summary>
        public static void freeDataRowLock()
        {
            freeLocks(string.Empty);
        }

        public static List<RowTag> getCurrentlyLockedRecords()
        {
            return getLockedRecords("ORDER BY gesperrt_seit");
        }

        private static void freeLocks(string where, params SqlParameter[] parameters)
        {
            try
            {
                Business.ExecuteNonQuery("DELETE FROM datensatzsperre " + where, parameters);
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, "Sperre nicht freigegeben", "TableLocking");
            }
        }

        private static List<RowTag> getLockedRecords(string where, params SqlParameter[] parameters)
        {
            List<RowTag> list = new List<RowTag>();
            foreach (DataRow row in Business.ExecuteDataSet("SELECT tabelle, id, teilsystem, benutzer, gesperrt_seit FROM datensatzsperre " + where, parameters).Tables[0].Rows)
            {
                list.Add(new RowTag(row["tabelle"].ToString(), (int)row["id"], row["teilsystem"].ToString(), row["benutzer"].ToString(), (DateTime)row["gesperrt_seit"]));
            }
            return list;
        }
    }

    /// <summary>One lock as listed: table, record ID, subsystem, user and the time it was taken.</summary>
    public sealed class RowTag
    {
        public RowTag(string table, int id, string teilsystem, string username, DateTime lockTime)
        {
            Table = table;
            ID = id;
            Teilsystem = teilsystem;
            Username = username;
            LockTime = lockTime;
        }

        public string Table { get; private set; }
        public int ID { get; private set; }
        public string Teilsystem { get; private set; }
        public string Username { get; private set; }
        public DateTime LockTime { get; private set; }
    }

    /// <summary>Why a lock was not taken: a message for the user and, on a failure, its exception.</summary>
    public sealed class LockResult
    {
        public LockResult(string message, Exception exception)
        {
            Message = message;
            Exception = exception;
        }

        public string Message { get; private set; }
        public Exception Exception { get; private set; }
    }
}
