using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>
    /// "Teilnehmer verarbeiten" → Übertragen (ExamAttemptsForm opens TransferForm so, with the appointment's
    /// attempts window open): the request is built from the appointment and its attempts, and the run stops at
    /// the PS client, whose default address is a hidden string; the dialog shows its own message.
    /// </summary>
    public class TransferFormTests
    {
        [Theory]
        [InlineData('T')]
        [InlineData('P')]
        public void TransferOfTheAttemptsStopsAtThePsClientWithTheDialogsMessage(char typ)
        {
            Business.ExecuteNonQuery("DELETE FROM PRUEFSTELLE; DELETE FROM STANDORT; INSERT INTO PRUEFSTELLE (LOGIN, PASSWORT, ThumbPrint12) VALUES ('ps1', 'geheim', 'AB12');"
                + " INSERT INTO STANDORT VALUES (3, 'Wien Mitte'); INSERT INTO SPRACHEN (ID, Version, Kuerzel, Bezeichnung) VALUES (1, 1, 'DE', 'Deutsch') ON CONFLICT DO NOTHING");
            object ptId = Business.ExecuteScalar("WITH t AS (INSERT INTO PRUEFUNGSTERMIN (datum, NrProTag, typ, PLZ, ORT) VALUES ('2027-03-15 09:00', 1, '" + typ + "', 1010, 'Wien') RETURNING PT_ID),"
                + " p AS (INSERT INTO PERSONENSTAMMDATEN (Vorname, Nachname, Geburtsdatum) VALUES ('Anna', 'Berger', '1990-04-12') RETURNING Personenstammdaten_ID),"
                + " k AS (INSERT INTO KANDIDAT (Personenstammdaten_ID) SELECT Personenstammdaten_ID FROM p RETURNING Kandidat_ID),"
                + " a AS (INSERT INTO ANTRAG (Kandidat_ID, Antragsnummer, Art, Klassen) SELECT Kandidat_ID, 'T-1', 'Klasse', 'B' FROM k RETURNING Antrag_ID)"
                + " INSERT INTO PRUEFUNG_THEORIE (PT_ID, Antrag_ID, TheorieKlassen, PraxisKlassen, SprachenID) SELECT PT_ID, Antrag_ID, 'B', 'B', " + (typ == 'T' ? "1" : "NULL") + " FROM t, a RETURNING PT_ID");
            string clientFehler = null;
            try { new PsWebServiceClient(); } catch (Exception ex) { clientFehler = ex.Message; }
            using (ExamAttemptsForm antritte = new ExamAttemptsForm { Tag = new Pruefungstermin(Convert.ToInt32(ptId)) })
            using (TransferForm dialog = new TransferForm(StringLookup.gr(-613150016), XML_MODUS_CONST.Uebertragung))
            {
                antritte.Show();
                dialog.Show();
                // The only location is preselected.
                Assert.NotNull(((ComboBox)dialog.Controls.Find("comboBox_Standort", true)[0]).SelectedItem);
                TextBox ausgabe = (TextBox)dialog.Controls.Find("richTextBox_output", true)[0];
                Button ok = (Button)dialog.Controls.Find("button_OK", true)[0];
                // The transfer runs on a thread of its own; the dialog's controls change on the dialog's thread only.
                int fremd = 0, eigener = Thread.CurrentThread.ManagedThreadId;
                ausgabe.TextChanged += delegate { if (Thread.CurrentThread.ManagedThreadId != eigener) fremd++; };
                ok.EnabledChanged += delegate { if (Thread.CurrentThread.ManagedThreadId != eigener) fremd++; };
                ok.PerformClick();
                for (int i = 0; i < 100 && !ausgabe.Text.Contains("abgebrochen"); i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                }
                Assert.Equal("Es ist ein Kommunikationsfehler aufgetreten." + Environment.NewLine + clientFehler + Environment.NewLine + "Transfer wurde abgebrochen!", ausgabe.Text.Trim());
                Assert.Equal(0, fremd);
            }
        }
    }
}
