using System;
using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Loaders for the domain classes.
    /// </summary>
    public partial class Business
    {
        /// <summary>
        /// The appointment with this id: every PRUEFUNGSTERMIN column, plus Nr and Pruefungsart
        /// under the names the exchange code reads (Pruefungsart "Theorie" or "Praxis"). No row when there is none.
        /// </summary>
        public DataSet getPruefungsterminWithID(int ptId)
        {
            return ExecuteDataSet("SELECT p.*, p.NrProTag AS Nr, CASE p.typ WHEN 'P' THEN 'Praxis' ELSE 'Theorie' END AS Pruefungsart FROM PRUEFUNGSTERMIN p WHERE p.PT_ID = @PT_ID",
                new SqlParameter("@PT_ID", ptId));
        }

        /// <summary>The language with this id, newest version first.</summary>
        public DataSet getSpracheWithId(int id)
        {
            return ExecuteDataSet("SELECT * FROM SPRACHEN WHERE ID = @ID ORDER BY Version DESC", new SqlParameter("@ID", id));
        }

        /// <summary>The exam model with this id that is valid on the given day, newest version first.</summary>
        public DataSet getPruefungsmodellWithPMId(int pmId, DateTime datum)
        {
            return ExecuteDataSet("SELECT * FROM PRUEFUNGSMODELL WHERE ID = @ID AND Gueltig_Von <= @Datum AND (Gueltig_Bis IS NULL OR Gueltig_Bis >= @Datum) ORDER BY Version DESC",
                new SqlParameter("@ID", pmId), new SqlParameter("@Datum", datum.Date));
        }

        /// <summary>The file path of the media object with this id; empty when there is none.</summary>
        internal static string getMedienobjektDateiname(int id)
        {
            object pfad = ExecuteScalar("SELECT FilePath FROM MEDIENOBJEKTE WHERE ID = @ID ORDER BY Version DESC LIMIT 1", new SqlParameter("@ID", id));
            return pfad == null || pfad == DBNull.Value ? string.Empty : pfad.ToString();
        }
    }
}
