using System;
using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The program's users (FPVBENUTZER): the card login reads them, and a card's data is written onto one.
    /// </summary>
    public partial class Business
    {
        /// <summary>All users.</summary>
        public DataSet GetAllFromFPVBenutzer()
        {
            return ExecuteDataSet("SELECT * FROM FPVBENUTZER ORDER BY BN_ID");
        }

        /// <summary>Writes the identity link and the names read from a card onto the user.</summary>
        public void UpdateFPVBenutzer(int benutzerId, string identityLink, string vorname, string nachname)
        {
            ExecuteNonQuery("UPDATE FPVBENUTZER SET BN_BPK = @BPK, BN_VORNAME = @Vorname, BN_NACHNAME = @Nachname WHERE BN_ID = @ID",
                new SqlParameter("@BPK", identityLink), new SqlParameter("@Vorname", vorname),
                new SqlParameter("@Nachname", nachname), new SqlParameter("@ID", benutzerId));
        }

        /// <summary>The role number of the user; -1 when there is no such user.</summary>
        public int getBenutzerRolleByID(int benutzerId)
        {
            object rolle = ExecuteScalar("SELECT BN_ROLLE FROM FPVBENUTZER WHERE BN_ID = @ID", new SqlParameter("@ID", benutzerId));
            return rolle == null || rolle == DBNull.Value ? -1 : Convert.ToInt32(rolle);
        }
    }
}
