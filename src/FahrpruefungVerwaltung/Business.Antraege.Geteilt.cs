using System;
using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The data calls the applications screens share with the attempts, appointments and user areas:
    /// application lookups, deleting an exam, the module whitelist, the user's role and the AM exam model.
    /// </summary>
    public partial class Business
    {
        /// <summary>The application with this id, also under the exchange format's names (GebDat, ISO3166-1alpha3).</summary>
        public DataSet getAntragWithAntragID(int antragId)
        {
            return ExecuteDataSet("SELECT " + AntragSpalten + ", p.Geburtsdatum AS GebDat, k.Staat AS \"ISO3166-1alpha3\" FROM ANTRAG a " + KandidatJoin +
                "WHERE a.Antrag_ID = @Antrag_ID", new SqlParameter("@Antrag_ID", antragId));
        }

        /// <summary>The application with this number.</summary>
        public DataSet getAntragByAntragsnummer(string antragsnummer)
        {
            return ExecuteDataSet(AntragListeAbfrage + "WHERE a.Antragsnummer = @Antragsnummer", new SqlParameter("@Antragsnummer", antragsnummer));
        }

        public void deletePruefungsfrageWithPTheorieID(int pTheorieId)
        {
            ExecuteNonQuery("DELETE FROM PRUEFUNGSFRAGE WHERE PTheorie_ID = @ID", new SqlParameter("@ID", pTheorieId));
        }

        public void deletePruefung_TheorieWithID(int pTheorieId)
        {
            ExecuteNonQuery("DELETE FROM PRUEFUNG_THEORIE WHERE PTheorie_ID = @ID", new SqlParameter("@ID", pTheorieId));
        }

        /// <summary>The id of the active AM (moped) exam model as text; empty when there is none.</summary>
        public string GetAmPruefungsmodelID()
        {
            object id = ExecuteScalar("SELECT ID FROM PRUEFUNGSMODELL WHERE Kurzzeichen = 'AM' AND Aktiv ORDER BY Version DESC LIMIT 1");
            return id == null ? string.Empty : id.ToString();
        }
    }
}
