using System.Windows.Forms;
using FahrpruefungVerwaltung;

/// <summary>
/// The menu "Benutzer": the card login (it makes the card's user the supervising person of this PC)
/// and the entry that writes a card's data onto its user.
/// </summary>
public sealed partial class MainForm2
{
    partial void AddBenutzerEntries()
    {
        ToolStripMenuItem benutzerMenu = new ToolStripMenuItem("Benutzer");
        benutzerMenu.DropDownItems.Add(new ToolStripMenuItem("Anmelden", null, delegate { Anmelden(); }));
        benutzerMenu.DropDownItems.Add(new ToolStripMenuItem("Karte zuordnen", null, delegate { new LoginForm(false, this).ShowDialog(this); }));
        menuStrip.Items.Add(benutzerMenu);
    }

    private void Anmelden()
    {
        LoginForm login = new LoginForm(true, this);
        if (login.ShowDialog(this) == DialogResult.OK)
        {
            InstanceSettings.AufsichtsPerson_FPVBenutzerID = login.userId;
            InstanceSettings.AufsichtPersonName = login.resultMessage;
            InstanceSettings.isAufsichtspersonConnected = InstanceSettings.isAufsichtsPersonOnThisPC = true;
        }
    }
}
