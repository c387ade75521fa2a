/*
 * Reads the current question catalogue and the register's location list, and writes what the
 * licence register sends: the answer to an appointment's exam list, persons with their candidate
 * address, and applications. A new person is added with insertPersonenstammdaten, which also
 * creates the candidate row; insertKandidat then reads that candidate's id, which insertAntrag
 * needs. Changes go through updatePersonenstammdaten and updateAntrag, and updateAntrag finds the
 * candidate from the person id. Three private helpers build the parameter arrays, so the inserts
 * and updates share parameter names such as @Vorname or @Kandidat.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Exam media and the exchange with the licence register (TransferForm, AppointmentResultForm):
    /// question catalogue, locations, FSR states, applications received from the register.
    /// </summary>
    public partial class Business
    {
        /// <summary>The questions of the catalogue valid on the day: newest version of each, if active.</summary>
        internal static DataSet getFragenkatalog(DateTime datum)
        {
            // Only the newest version of each ID is considered, and that version must itself be
            // active: if ID 5 has an active version 1 and an inactive version 2, neither is
            // listed. A missing Gueltig_Von or Gueltig_Bis counts as open, and the day is compared
            // without its time.
            return ExecuteDataSet("SELECT f.ID, f.Version, f.SN, f.VideoDateien FROM FRAGEN f WHERE f.Aktiv AND f.Version = (SELECT MAX(Version) FROM FRAGEN WHERE ID = f.ID)"
                + " AND (f.Gueltig_Von IS NULL OR f.Gueltig_Von <= @Datum) AND (f.Gueltig_Bis IS NULL OR f.Gueltig_Bis >= @Datum) ORDER BY f.ID",
                new SqlParameter("@Datum", datum.Date));
        }

        /// <summary>The register's locations: column 0 the id, column 1 the name.</summary>
        public DataSet GetAllFromStandort()
        {
            // The select names exactly two columns so callers can read them by position; rows come
            // sorted by name, not by id.
            return ExecuteDataSet("SELECT Standort_ID, Bezeichnung FROM STANDORT ORDER BY Bezeichnung");
        }

        /// <summary>
        /// Empties the location list; InsertStandorte deletes nothing itself, so replacing the list
        /// means calling this first.
        /// </summary>
        public void TruncateStandort()
        {
            ExecuteNonQuery("DELETE FROM STANDORT");
        }

        /// <summary>
        /// Runs one INSERT per entry, with the dictionary key as Standort_ID; an empty dictionary
        /// writes nothing.
        /// </summary>
        public void InsertStandorte(Dictionary<int, string> standorte)
        {
            foreach (KeyValuePair<int, string> standort in standorte)
            {
                ExecuteNonQuery("INSERT INTO STANDORT (Standort_ID, Bezeichnung) VALUES (@ID, @Bezeichnung)",
                    new SqlParameter("@ID", standort.Key), new SqlParameter("@Bezeichnung", standort.Value));
            }
        }

        /// <summary>Stores the register's answer to the appointment's exam list (status, message, list id).</summary>
        public void updatePruefungsterminWithFSRData(int ptId, string status, string meldung, string prueflisteId)
        {
            // All three FSR columns are overwritten together, so empty values also replace what
            // was stored; a PT_ID with no appointment changes no row.
            ExecuteNonQuery("UPDATE PRUEFUNGSTERMIN SET FSR_Status = @Status, FSR_Message = @Meldung, FSR_ID = @ListeID WHERE PT_ID = @PT_ID",
                new SqlParameter("@Status", status), new SqlParameter("@Meldung", meldung), new SqlParameter("@ListeID", prueflisteId), new SqlParameter("@PT_ID", ptId));
        }

        /// <summary>
        /// The application's attempts in the appointment (less the attempt ausserPTheorieId; -1: none),
        /// with the columns under the names the exchange reads.
        /// </summary>
        public DataSet getAllAntraegeFromPruefung_TheorieWithPT_IDAndAntrag_ID(int ptId, int antragId, int ausserPTheorieId)
        {
            // The aliases copy columns under a second name, so each row carries both, e.g.
            // TheorieKlassen and KlassenTheorie; the application id is passed as a long.
            return ExecuteDataSet("SELECT p.*, p.TheorieKlassen AS KlassenTheorie, p.PraxisKlassen AS Klasse, p.SprachenID AS Sprache_ID, p.AntrittNr AS Antrittsnummer"
                + " FROM PRUEFUNG_THEORIE p WHERE p.PT_ID = @PT_ID AND p.Antrag_ID = @Antrag_ID AND p.PTheorie_ID <> @Ausser ORDER BY p.PTheorie_ID",
                new SqlParameter("@PT_ID", ptId), new SqlParameter("@Antrag_ID", (long)antragId), new SqlParameter("@Ausser", ausserPTheorieId));
        }

        /// <summary>
        /// Adds a person received from the register; the address goes to the person's candidate row
        /// (KANDIDAT), which insertKandidat then gives. Returns the new Personenstammdaten_ID.
        /// </summary>
        public int insertPersonenstammdaten(string vorname, string nachname, DateTime gebDatum, string gebOrt, string gebName, string nameVorher, string staatsbuergerschaft, string geschlecht, string akadPred, string akadPost, string staat, int plz, string ort, string strasse, string nachweisIdentitaet, string blutgruppe, string vornameVater, string vornameMutter)
        {
            // RETURNING hands back the generated key, which ExecuteScalar yields and which is
            // converted to int; PersonParameter also adds @ID as 0, which this INSERT does not
            // use.
            int id = Convert.ToInt32(ExecuteScalar("INSERT INTO PERSONENSTAMMDATEN (Vorname, Nachname, Geburtsdatum, GebOrt, GebName, NameVorher, Staatsbuergerschaft, Geschlecht, AkadPred, AkadPost, NachweisIdentitaet, Blutgruppe, VornameVater, VornameMutter)"
                + " VALUES (@Vorname, @Nachname, @GebDatum, @GebOrt, @GebName, @NameVorher, @Staatsbuergerschaft, @Geschlecht, @AkadPred, @AkadPost, @Nachweis, @Blutgruppe, @Vater, @Mutter) RETURNING Personenstammdaten_ID",
                PersonParameter(vorname, nachname, gebDatum, gebOrt, gebName, nameVorher, staatsbuergerschaft, geschlecht, akadPred, akadPost, nachweisIdentitaet, blutgruppe, vornameVater, vornameMutter, 0)));
            // The address lives on the candidate, so the candidate row is created right here,
            // linked by the new person id; insertKandidat inserts nothing and only reads this row
            // back.
            ExecuteNonQuery("INSERT INTO KANDIDAT (Personenstammdaten_ID, Staat, PLZ, Ort, Strasse) VALUES (@ID, @Staat, @PLZ, @Ort, @Strasse)",
                AdressParameter(id, staat, plz, ort, strasse));
            return id;
        }

        /// <summary>The candidate row of the person (added with the person by insertPersonenstammdaten).</summary>
        public int insertKandidat(int personenstammdatenId)
        {
            // Takes the highest Kandidat_ID of the person, so with several candidate rows the one
            // with the largest key wins; it relies on the row written by insertPersonenstammdaten.
            return Convert.ToInt32(ExecuteScalar("SELECT MAX(Kandidat_ID) FROM KANDIDAT WHERE Personenstammdaten_ID = @ID", new SqlParameter("@ID", personenstammdatenId)));
        }

        /// <summary>Overwrites the stored person and the candidate's address; returns the person's id.</summary>
        public int updatePersonenstammdaten(string antragsnummer, string vorname, string nachname, DateTime gebDatum, string gebOrt, string gebName, string nameVorher, string staatsbuergerschaft, string geschlecht, string akadPred, string akadPost, string staat, int plz, string ort, string strasse, string nachweisIdentitaet, string blutgruppe, string vornameVater, string vornameMutter, int personenstammdatenId)
        {
            ExecuteNonQuery("UPDATE PERSONENSTAMMDATEN SET Vorname = @Vorname, Nachname = @Nachname, Geburtsdatum = @GebDatum, GebOrt = @GebOrt, GebName = @GebName, NameVorher = @NameVorher, Staatsbuergerschaft = @Staatsbuergerschaft,"
                + " Geschlecht = @Geschlecht, AkadPred = @AkadPred, AkadPost = @AkadPost, NachweisIdentitaet = @Nachweis, Blutgruppe = @Blutgruppe, VornameVater = @Vater, VornameMutter = @Mutter WHERE Personenstammdaten_ID = @ID",
                PersonParameter(vorname, nachname, gebDatum, gebOrt, gebName, nameVorher, staatsbuergerschaft, geschlecht, akadPred, akadPost, nachweisIdentitaet, blutgruppe, vornameVater, vornameMutter, personenstammdatenId));
            // Updates every candidate row of the person with the same address, matched by person
            // id rather than candidate id.
            ExecuteNonQuery("UPDATE KANDIDAT SET Staat = @Staat, PLZ = @PLZ, Ort = @Ort, Strasse = @Strasse WHERE Personenstammdaten_ID = @ID",
                AdressParameter(personenstammdatenId, staat, plz, ort, strasse));
            // Returns the id it was given; nothing is read back to confirm that a row matched.
            return personenstammdatenId;
        }

        public void insertAntrag(int kandidatId, string antragsnummer, string art, DateTime eingangsdatum, bool berufskraftfahrer, string klassen, string klassenInBesitz, string checksum, int behoerdeId, string behoerdeBezeichnung, DateTime zeitpunkt, string klassenGrundQualifikation)
        {
            // Both SatzErstellung and SatzAenderung take @Zeit, so a new application starts with
            // equal creation and change times.
            ExecuteNonQuery("INSERT INTO ANTRAG (Kandidat_ID, Antragsnummer, Art, Eingangsdatum, Berufskraftfahrer, Klassen, KlassenInBesitz, Checksum, BehoerdeID, BehoerdeBezeichnung, SatzErstellung, SatzAenderung, KlassenGrundQualifikation)"
                + " VALUES (@Kandidat, @Nummer, @Art, @Eingang, @BKF, @Klassen, @InBesitz, @Checksum, @BehoerdeID, @Behoerde, @Zeit, @Zeit, @GQ)",
                AntragParameter(kandidatId, antragsnummer, art, eingangsdatum, berufskraftfahrer, klassen, klassenInBesitz, checksum, behoerdeId, behoerdeBezeichnung, zeitpunkt, klassenGrundQualifikation));
        }

        /// <summary>Overwrites the application with this number and links it to the person's candidate.</summary>
        public void updateAntrag(int personenstammdatenId, string antragsnummer, string art, DateTime eingangsdatum, bool berufskraftfahrer, string klassen, string klassenInBesitz, string checksum, int behoerdeId, string behoerdeBezeichnung, DateTime zeitpunkt, string klassenGrundQualifikation)
        {
            // @Kandidat carries a person id here, not a candidate id: the subquery turns it into
            // that person's highest Kandidat_ID, and COALESCE keeps the stored Kandidat_ID when
            // the person has no candidate row. SatzErstellung is left untouched, and the row is
            // found by Antragsnummer.
            ExecuteNonQuery("UPDATE ANTRAG SET Kandidat_ID = COALESCE((SELECT MAX(Kandidat_ID) FROM KANDIDAT WHERE Personenstammdaten_ID = @Kandidat), Kandidat_ID), Art = @Art, Eingangsdatum = @Eingang,"
                + " Berufskraftfahrer = @BKF, Klassen = @Klassen, KlassenInBesitz = @InBesitz, Checksum = @Checksum, BehoerdeID = @BehoerdeID, BehoerdeBezeichnung = @Behoerde, SatzAenderung = @Zeit,"
                + " KlassenGrundQualifikation = @GQ WHERE Antragsnummer = @Nummer",
                AntragParameter(personenstammdatenId, antragsnummer, art, eingangsdatum, berufskraftfahrer, klassen, klassenInBesitz, checksum, behoerdeId, behoerdeBezeichnung, zeitpunkt, klassenGrundQualifikation));
        }

        private static SqlParameter[] PersonParameter(string vorname, string nachname, DateTime gebDatum, string gebOrt, string gebName, string nameVorher, string staatsbuergerschaft, string geschlecht, string akadPred, string akadPost, string nachweisIdentitaet, string blutgruppe, string vornameVater, string vornameMutter, int id)
        {
            return new[] { new SqlParameter("@Vorname", vorname), new SqlParameter("@Nachname", nachname), new SqlParameter("@GebDatum", gebDatum.Date), new SqlParameter("@GebOrt", gebOrt), new SqlParameter("@GebName", gebName),
                new SqlParameter("@NameVorher", nameVorher), new SqlParameter("@Staatsbuergerschaft", staatsbuergerschaft), new SqlParameter("@Geschlecht", geschlecht), new SqlParameter("@AkadPred", akadPred), new SqlParameter("@AkadPost", akadPost),
                new SqlParameter("@Nachweis", nachweisIdentitaet), new SqlParameter("@Blutgruppe", blutgruppe), new SqlParameter("@Vater", vornameVater), new SqlParameter("@Mutter", vornameMutter), new SqlParameter("@ID", id) };
        }

        private static SqlParameter[] AdressParameter(int id, string staat, int plz, string ort, string strasse)
        {
            // The postcode goes as text: 1010 becomes "1010", while an int cannot hold a leading
            // zero, so 0123 arrives as "123".
            return new[] { new SqlParameter("@ID", id), new SqlParameter("@Staat", staat), new SqlParameter("@PLZ", plz.ToString()), new SqlParameter("@Ort", ort), new SqlParameter("@Strasse", strasse) };
        }

        private static SqlParameter[] AntragParameter(int kandidat, string antragsnummer, string art, DateTime eingangsdatum, bool berufskraftfahrer, string klassen, string klassenInBesitz, string checksum, int behoerdeId, string behoerdeBezeichnung, DateTime zeitpunkt, string klassenGrundQualifikation)
        {
            // Shared by insertAntrag and updateAntrag; @Zeit fills one or two columns depending on
            // the statement, and the intake date keeps its time of day.
            return new[] { new SqlParameter("@Kandidat", kandidat), new SqlParameter("@Nummer", antragsnummer), new SqlParameter("@Art", art), new SqlParameter("@Eingang", eingangsdatum), new SqlParameter("@BKF", berufskraftfahrer),
                new SqlParameter("@Klassen", klassen), new SqlParameter("@InBesitz", klassenInBesitz), new SqlParameter("@Checksum", checksum), new SqlParameter("@BehoerdeID", behoerdeId), new SqlParameter("@Behoerde", behoerdeBezeichnung),
                new SqlParameter("@Zeit", zeitpunkt), new SqlParameter("@GQ", klassenGrundQualifikation) };
        }
    }
}
