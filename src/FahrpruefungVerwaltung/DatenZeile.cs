using System;
using System.Data;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Reads one column of a row for the domain classes. Their rows come from several queries,
    /// so a column the query did not select counts like an empty (DBNull) value.
    /// </summary>
    internal static class DatenZeile
    {
        private static object Wert(DataRow row, string spalte)
        {
            return row.Table.Columns.Contains(spalte) ? row[spalte] : DBNull.Value;
        }

        public static string Text(DataRow row, string spalte)
        {
            return Wert(row, spalte).ToString();
        }

        public static int Zahl(DataRow row, string spalte)
        {
            object wert = Wert(row, spalte);
            return wert == DBNull.Value ? 0 : Convert.ToInt32(wert);
        }

        public static long LangeZahl(DataRow row, string spalte)
        {
            object wert = Wert(row, spalte);
            return wert == DBNull.Value ? 0L : Convert.ToInt64(wert);
        }

        public static bool Wahr(DataRow row, string spalte)
        {
            object wert = Wert(row, spalte);
            return wert != DBNull.Value && Convert.ToBoolean(wert);
        }

        /// <summary>DateTime.MinValue stands for "not set".</summary>
        public static DateTime Datum(DataRow row, string spalte)
        {
            object wert = Wert(row, spalte);
            return wert == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(wert);
        }
    }
}
