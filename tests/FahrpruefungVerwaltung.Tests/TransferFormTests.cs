using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>
    /// "Teilnehmer verarbeiten" (ExamAttemptsForm opens TransferForm so): the register's method names are
    /// hidden strings, so the exchange call fails in the client and the dialog shows its own message.
    /// </summary>
    public class TransferFormTests
    {
        [Fact]
        public void ProcessingParticipantsStopsAtTheExchangeCallWithTheDialogsMessage()
        {
            Business.ExecuteNonQuery("DELETE FROM PRUEFSTELLE; INSERT INTO PRUEFSTELLE (LOGIN, PASSWORT, ThumbPrint12) VALUES ('ps1', 'geheim', 'AB12'); INSERT INTO STANDORT VALUES (3, 'Wien Mitte')");
            using (TransferForm dialog = new TransferForm(StringLookup.gr(-613150016), StringLookup.gr(-613149981)))
            {
                dialog.Show();
                ((ComboBox)dialog.Controls.Find("comboBox_Standort", true)[0]).SelectedIndex = 0;
                ((Button)dialog.Controls.Find("button_OK", true)[0]).PerformClick();
                TextBox ausgabe = (TextBox)dialog.Controls.Find("richTextBox_output", true)[0];
                for (int i = 0; i < 100 && !ausgabe.Text.Contains("abgebrochen"); i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                }
                Assert.StartsWith("Es ist ein Kommunikationsfehler aufgetreten.", ausgabe.Text);
                Assert.Contains("Transfer wurde abgebrochen!", ausgabe.Text);
            }
        }
    }
}
