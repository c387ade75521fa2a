/*
 * Dialog that shows the minimum version read from the system parameters and lets the user either
 * close it or continue to the driving test form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FahrpruefungVerwaltung;

public sealed class MinVersionForm : Form
{
    private IContainer components;
    private Button continueButton;
    private Button closeButton;
    private Label titleLabel;
    private Label infoLabel;
    private Label hintLabel;
    private Label versionLabel;
    private string versionText = q.jh(-1142086661);

    public MinVersionForm()
    {
        string str = new Business().GetMinVersionFromSystemParameter();
        this.InitializeComponent();
        // The placeholder token in the template is replaced with the version read before the
        // controls were built.
        this.versionLabel.Text = this.versionText.Replace(q.jh(-1142086724), str);
    }

    private void ContinueButton_Click(object sender, EventArgs e)
    {
        DrivingTestForm form = new DrivingTestForm(string.Empty);
        // Hidden rather than closed while the test form runs modally, then closed once that form
        // returns.
        base.Hide();
        form.ShowDialog();
        base.Close();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.continueButton = new Button();
        this.closeButton = new Button();
        this.titleLabel = new Label();
        this.infoLabel = new Label();
        this.hintLabel = new Label();
        this.versionLabel = new Label();
        base.SuspendLayout();
        this.continueButton.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
        this.continueButton.Cursor = Cursors.Default;
        this.continueButton.FlatStyle = FlatStyle.System;
        this.continueButton.Font = new Font(q.jh(-1142154311), 8.25f);
        this.continueButton.Location = new Point(12, 0xa6);
        this.continueButton.Name = q.jh(-1142086844);
        this.continueButton.Size = new Size(0xbc, 0x17);
        this.continueButton.TabIndex = 1;
        this.continueButton.Text = q.jh(-1142086820);
        this.continueButton.UseVisualStyleBackColor = true;
        this.continueButton.Click += new EventHandler(this.ContinueButton_Click);
        this.closeButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
        this.closeButton.Location = new Point(0x10c, 0xa6);
        this.closeButton.Name = q.jh(-1142086797);
        this.closeButton.Size = new Size(0x5f, 0x17);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = q.jh(-1142146339);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);
        this.titleLabel.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
        this.titleLabel.Font = new Font(q.jh(-1142154311), 9.5f);
        this.titleLabel.Location = new Point(6, 7);
        this.titleLabel.Name = q.jh(-1142154414);
        this.titleLabel.Size = new Size(0x165, 0x15);
        this.titleLabel.TabIndex = 3;
        this.titleLabel.Text = q.jh(-1142086790);
        this.titleLabel.TextAlign = ContentAlignment.TopCenter;
        this.infoLabel.Font = new Font(q.jh(-1142154311), 9.5f);
        this.infoLabel.Location = new Point(6, 0x1c);
        this.infoLabel.Name = q.jh(-1142154435);
        this.infoLabel.Size = new Size(0x165, 0x26);
        this.infoLabel.TabIndex = 4;
        this.infoLabel.Text = q.jh(-1142086866);
        this.infoLabel.TextAlign = ContentAlignment.TopCenter;
        this.hintLabel.Font = new Font(q.jh(-1142154311), 9.5f);
        this.hintLabel.Location = new Point(9, 0x51);
        this.hintLabel.Name = q.jh(-1142154619);
        this.hintLabel.Size = new Size(0x165, 0x26);
        this.hintLabel.TabIndex = 5;
        this.hintLabel.Text = q.jh(-1142087039);
        this.hintLabel.TextAlign = ContentAlignment.TopCenter;
        this.versionLabel.Font = new Font(q.jh(-1142154311), 9.5f);
        this.versionLabel.Location = new Point(9, 0x77);
        this.versionLabel.Name = q.jh(-1142087059);
        this.versionLabel.Size = new Size(0x162, 0x26);
        this.versionLabel.TabIndex = 6;
        this.versionLabel.Text = q.jh(-1142086661);
        this.versionLabel.TextAlign = ContentAlignment.TopCenter;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(0x177, 0xc9);
        this.Controls.Add(this.versionLabel);
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.infoLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.continueButton);
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MaximumSize = new Size(0x187, 240);
        this.MinimizeBox = false;
        this.MinimumSize = new Size(0x187, 240);
        this.Name = q.jh(-1142087048);
        this.ShowIcon = false;
        this.Text = q.jh(-1142087147);
        this.TopMost = true;
        base.ResumeLayout(false);
    }
}
