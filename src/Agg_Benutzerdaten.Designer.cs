using System;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using FahrpruefungVerwaltung;
using BMVIT = GARTELIX;

public sealed class LoginForm : System.Windows.Forms.Form {
    private bool loginMode;
    private System.Windows.Forms.Form ownerForm;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label infoLabel;
    private System.Windows.Forms.Button cardLoginButton;
    private System.Windows.Forms.PictureBox cardPictureBox;
    public string resultMessage = string.Empty;
    public int userId = -1;
    public LoginForm(bool loginMode, System.Windows.Forms.Form owner) {
        InitializeComponent();
        ownerForm = owner;
        this.loginMode = loginMode;
        if (!loginMode) {
            this.Text = StringLookup.gr(-613058895);
        }
        string mode = loginMode ? StringLookup.gr(-613058903) : StringLookup.gr(-613101349);
        FahrpruefungVerwaltung.ServiceLogger.WriteSystemLogToDatabase(StringLookup.gr(-613059005), StringLookup.gr(-613058965) + mode + StringLookup.gr(-613059046));
    }
    private void LoginForm_Load(object sender, System.EventArgs e) {
        try {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(StringLookup.gr(-613093143));
            if (key != null) {
                string value = key.GetValue(loginMode ? BMVIT.Global.GlobalStatics.getSpecialData(StringLookup.gr(-613093194)) : BMVIT.Global.GlobalStatics.getSpecialData(StringLookup.gr(-613059062)), StringLookup.gr(-613137529)).ToString();
                if (value == StringLookup.gr(-613137521) || value == StringLookup.gr(-613093190)) {
                    userId = value == StringLookup.gr(-613137521) ? -1 : -2;
                    resultMessage = value == StringLookup.gr(-613137521) ? StringLookup.gr(-613059027) : StringLookup.gr(-613059010);
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    key.Close();
                    if (loginMode) {
                        FahrpruefungVerwaltung.ServiceLogger.WriteWarnMsgToDatabase(StringLookup.gr(-613058595), StringLookup.gr(-613058577));
                    }
                    Close();
                }
                key.Close();
            }
        } catch {
        }
    }
    private void CardLoginButton_Click(object sender, EventArgs e) {
        CandidateRecord card;
        string logSource = StringLookup.gr(-613058595);
        try {
            cardLoginButton.Enabled = false;
            card = CardLoginService.LoginWithCard(ownerForm);
            string message;
            if (card == null || !card.GetFlagged()) {
                if (card == null) {
                    message = StringLookup.gr(-613058735);
                    System.Windows.Forms.MessageBox.Show(message, StringLookup.gr(-613058785), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    FahrpruefungVerwaltung.ServiceLogger.WriteDebugLogToDatabase(logSource, StringLookup.gr(-613058765));
                } else if (!string.IsNullOrEmpty(card.GetStatusText())) {
                    message = StringLookup.gr(-613058343) + card.GetStatusText();
                    System.Windows.Forms.MessageBox.Show(message, StringLookup.gr(-613058785), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    FahrpruefungVerwaltung.ServiceLogger.WriteDebugLogToDatabase(logSource, StringLookup.gr(-613058335) + card.GetStatusText());
                } else {
                    message = StringLookup.gr(-613058420);
                    System.Windows.Forms.MessageBox.Show(message, StringLookup.gr(-613058785), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    message = StringLookup.gr(-613058556);
                    FahrpruefungVerwaltung.ServiceLogger.WriteDebugLogToDatabase(logSource, message);
                }
                return;
            }
            DataRow[] rows;
            int role;
            FahrpruefungVerwaltung.Business business = new FahrpruefungVerwaltung.Business();
            DataSet users = business.GetAllFromFPVBenutzer();
            if (users.Tables.Count > 0 && users.Tables[0].Rows.Count > 0) {
                rows = users.Tables[0].Select(StringLookup.gr(-613058105) + (card.GetDetail() ?? string.Empty).Replace("'", "''") + StringLookup.gr(-613129666));
                if (rows.Length >= 1) {
                    if (loginMode) {
                        role = !string.IsNullOrEmpty(rows[0][StringLookup.gr(-613058103)].ToString()) ? int.Parse(rows[0][StringLookup.gr(-613058103)].ToString()) : 0;
                        if (role == 2 || role == 4 || role == 5 || role == 6) {
                            resultMessage = string.Format(StringLookup.gr(-613124757), card.GetCategory().ToUpper(), card.GetIdentifier());
                            userId = int.Parse(rows[0][StringLookup.gr(-613123608)].ToString());
                            business.UpdateFPVBenutzer(userId, card.GetDetail(), card.GetIdentifier(), card.GetCategory());
                            FahrpruefungVerwaltung.ServiceLogger.WriteSystemLogToDatabase(logSource, StringLookup.gr(-613058056));
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        } else {
                            System.Windows.Forms.MessageBox.Show(StringLookup.gr(-613058166), StringLookup.gr(-613101126), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            FahrpruefungVerwaltung.ServiceLogger.WriteWarnMsgToDatabase(logSource, StringLookup.gr(-613058190));
                        }
                    } else {
                        business.UpdateFPVBenutzer(int.Parse(rows[0][StringLookup.gr(-613123608)].ToString()), card.GetDetail(), card.GetIdentifier(), card.GetCategory());
                        FahrpruefungVerwaltung.ServiceLogger.WriteSystemLogToDatabase(logSource, StringLookup.gr(-613058274));
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                } else {
                    System.Windows.Forms.MessageBox.Show(StringLookup.gr(-613058247), StringLookup.gr(-613101126), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    FahrpruefungVerwaltung.ServiceLogger.WriteSystemLogToDatabase(logSource, StringLookup.gr(-613057822) + card.GetDetail() + StringLookup.gr(-613152511));
                }
            } else {
                message = StringLookup.gr(-613057956);
                System.Windows.Forms.MessageBox.Show(message, StringLookup.gr(-613101126), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                FahrpruefungVerwaltung.ServiceLogger.WriteSystemLogToDatabase(logSource, StringLookup.gr(-613057647) + card.GetDetail() + StringLookup.gr(-613152511));
            }
        } catch (Exception ex) {
            FahrpruefungVerwaltung.ServiceLogger.WriteWarnMsgToDatabase(logSource, StringLookup.gr(-613057674) + ex.Message);
            FahrpruefungVerwaltung.ServiceLogger.WriteWarnMsgToDatabase(logSource, StringLookup.gr(-613057790) + ex.StackTrace);
            return;
        } finally {
            cardLoginButton.Enabled = true;
        }
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
        infoLabel = new System.Windows.Forms.Label();
        cardLoginButton = new System.Windows.Forms.Button();
        cardPictureBox = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)cardPictureBox).BeginInit();
        this.SuspendLayout();
        infoLabel.AutoSize = true;
        infoLabel.Font = new System.Drawing.Font(StringLookup.gr(-613137238), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        infoLabel.Location = new System.Drawing.Point(27, 9);
        infoLabel.Name = StringLookup.gr(-613137343);
        infoLabel.Size = new System.Drawing.Size(224, 16);
        infoLabel.TabIndex = 1;
        infoLabel.Text = StringLookup.gr(-613057340);
        cardLoginButton.Location = new System.Drawing.Point(81, 48);
        cardLoginButton.Name = StringLookup.gr(-613057312);
        cardLoginButton.Size = new System.Drawing.Size(170, 25);
        cardLoginButton.TabIndex = 0;
        cardLoginButton.Text = StringLookup.gr(-613057381);
        cardLoginButton.UseVisualStyleBackColor = true;
        cardLoginButton.Click += new System.EventHandler(CardLoginButton_Click);
        cardPictureBox.Image = (System.Drawing.Image)resources.GetObject(StringLookup.gr(-613137080));
        cardPictureBox.Location = new System.Drawing.Point(30, 44);
        cardPictureBox.Name = StringLookup.gr(-613137056);
        cardPictureBox.Size = new System.Drawing.Size(32, 32);
        cardPictureBox.TabIndex = 3;
        cardPictureBox.TabStop = false;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        ClientSize = new System.Drawing.Size(280, 96);
        this.Controls.Add(cardPictureBox);
        this.Controls.Add(cardLoginButton);
        this.Controls.Add(infoLabel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = (System.Drawing.Icon)resources.GetObject(StringLookup.gr(-613136833));
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringLookup.gr(-613057345);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringLookup.gr(-613057450);
        Load += new System.EventHandler(LoginForm_Load);
        ((System.ComponentModel.ISupportInitialize)cardPictureBox).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThrough]
public sealed class StringResultEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal StringResultEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        RaiseExceptionIfNecessary();
        return (string)results[0];
    }
}
