/*
 * Checks the card login on the test database. A card file written beside the program stands for a
 * card in the reader. xUnit makes a new instance of the class for each test and disposes it
 * afterwards, so Dispose removes the card after every test. The tests read a holder from a card,
 * get a refusal with no card, run LoginForm for a card whose user row exists, and write a card's
 * names onto a user row and read roles back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>
    /// The card login. The card stand-in reads the card from card.txt beside the running program when no
    /// setting names the file (the test runner has none).
    /// </summary>
    public class CardLoginTests : IDisposable
    {
        private readonly string karte = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card.txt");

        private void KarteStecken()
        {
            // The card holds key=value lines. The first test finds IdentityLink through GetDetail,
            // FamilyName through GetCategory and GivenName through GetIdentifier.
            File.WriteAllText(karte, "CardId=4711\nIdentityLink=BPK-4711\nFamilyName=Muster\nGivenName=Max\n");
        }

        public void Dispose()
        {
            // File.Delete does not throw when the file is missing, so tests that write no card
            // still dispose without error.
            File.Delete(karte);
        }

        [Fact]
        public void ACardInTheReaderGivesItsHolder()
        {
            KarteStecken();
            CandidateRecord card = CardLoginService.LoginWithCard(null);

            Assert.True(card.GetFlagged());
            Assert.Equal("BPK-4711", card.GetDetail());
            Assert.Equal("Muster", card.GetCategory());
            Assert.Equal("Max", card.GetIdentifier());
        }

        [Fact]
        public void NoCardIsRefusedWithCardNotAvailable()
        {
            // No card is written here; the test relies on the card file being absent, which the
            // other tests' Dispose ensures.
            CandidateRecord card = CardLoginService.LoginWithCard(null);

            Assert.False(card.GetFlagged());
            Assert.StartsWith("Card not available", card.GetStatusText());
        }

        [Fact]
        public void TheLoginFormStopsAtTheHiddenUserColumnAndLogsIt()
        {
            Business.ExecuteNonQuery("INSERT INTO FPVBENUTZER (BN_ID, BN_BPK, BN_ROLLE) VALUES (9101, 'BPK-4711', 2)");
            KarteStecken();
            using (LoginForm form = new LoginForm(true, null))
            {
                form.Show();
                // Single fails the test if the form has no button or more than one.
                form.Controls.OfType<Button>().Single().PerformClick();

                // The dialog result stays None and userId stays -1, so the login did not complete.
                // The log query below counts the warning row this leaves.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(-1, form.userId);
            }
            // PostgreSQL's count(*) is a bigint, so the expected value is a long.
            Assert.Equal(1L, Business.ExecuteScalar("SELECT count(*) FROM log WHERE art = 'WARN' AND meldung LIKE '-613057674Syntax error%'"));
        }

        [Fact]
        public void TheCardsDataIsWrittenOntoTheUserAndItsRoleRead()
        {
            Business business = new Business();
            Business.ExecuteNonQuery("INSERT INTO FPVBENUTZER (BN_ID, BN_BPK, BN_ROLLE) VALUES (9102, 'BPK-0815', 4)");
            business.UpdateFPVBenutzer(9102, "BPK-0815", "Erika", "Muster");

            Assert.Contains(business.GetAllFromFPVBenutzer().Tables[0].Select("BN_ID = 9102"), r => r["BN_VORNAME"].Equals("Erika") && r["BN_NACHNAME"].Equals("Muster"));
            // Role 4 is read back as UserRoles.Fahrschule, and the id 9199 has no row, which gives
            // -1.
            Assert.Equal((int)UserRoles.Fahrschule, business.getBenutzerRolleByID(9102));
            Assert.Equal(-1, business.getBenutzerRolleByID(9199));
        }
    }
}
