/*
 * Runs a server-side database module update for a target version and reports whether it took
 * effect. On Load the form starts a background worker. Its DoWork asks the web service to update,
 * polls until the service says the update is no longer running, then reads the stored version and
 * compares it with the target. DoWork sets three flags, and RunWorkerCompleted reads them on the
 * UI thread to choose the dialog result and message before closing. Closing before the check
 * finishes needs the user's confirmation and stops the worker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FahrpruefungVerwaltung;

public sealed class DatabaseUpdateForm : Form
{
    /// <summary>
    /// Set only at the end of a DoWork pass that ran without an exception; it decides both whether
    /// closing asks for confirmation and which outcome RunWorkerCompleted reports.
    /// </summary>
    private bool checkCompleted = false;
    private bool versionMatches = false;
    /// <summary>
    /// True when a WebException's lowercased message contains the looked-up text; it chooses the
    /// alternative error log suffix and message.
    /// </summary>
    private bool serviceNotFound = false;

    private System.ComponentModel.IContainer components = null;
    private PictureBox pictureBox;
    private ProgressBar progressBar;
    private Label infoLabel;
    private Label warningLabel;
    private VELVANOR.Utils.VELVANORBgWorker backgroundWorker;
    private string targetVersion = String.Empty;

    public DatabaseUpdateForm(string version)
    {
        InitializeComponent();
        // Cancel is the default outcome; only a matching version in RunWorkerCompleted changes it
        // to OK.
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        targetVersion = version;
    }


    private void DatabaseUpdateForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!checkCompleted)
        {
            // Any answer other than Yes cancels the close and keeps the form open with the worker
            // still running.
            if (MessageBox.Show(StringLookup.gr(-613131572), StringLookup.gr(-613131690), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                e.Cancel = true;
                return;
            }
        }
        try
        {
            if (backgroundWorker != null)
            {
                // The worker is stopped on every accepted close, including the one issued from
                // RunWorkerCompleted.
                backgroundWorker.killBackgroundWorker();
            }
        }
        catch (Exception ex)
        {
            ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613131705), StringLookup.gr(-613135151));
        }
    }

    private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        try
        {
            ServiceLogger.writeInternalDebugMessage(StringLookup.gr(-613131674), StringLookup.gr(-613131718));
            FahrpruefungWebService service = new FahrpruefungWebService();
            try
            {
                // 1800000 ms gives the update call itself up to 30 minutes.
                service.Timeout = 1800000;
                ServiceLogger.writeInternalDebugMessage(StringLookup.gr(-613131743), StringLookup.gr(-613131718));
                if (service.FSOUpdateDBModule(targetVersion, GARTELIX.Global.GlobalStatics.getSpecialData(StringLookup.gr(-613131384))))
                {
                    ServiceLogger.writeInternalDebugMessage(StringLookup.gr(-613131332), StringLookup.gr(-613131718));
                    string lastError = string.Empty;
                    ServiceLogger.writeInternalDebugMessage(StringLookup.gr(-613131492), StringLookup.gr(-613131718));
                    // Polls at most 360 times with a 10 s sleep before each call, so waiting ends
                    // after about 3600 s (one hour) even if the service never reports completion;
                    // the version check runs afterwards regardless.
                    for (int index = 0; index < 360; index++)
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(10000);
                            FahrpruefungWebService statusService = new FahrpruefungWebService();
                            try
                            {
                                if (!statusService.FSOIsDBUpdateRunning(GARTELIX.Global.GlobalStatics.getSpecialData(StringLookup.gr(-613131384))))
                                {
                                    ServiceLogger.writeInternalDebugMessage(StringLookup.gr(-613131134), StringLookup.gr(-613131718));
                                    statusService.Dispose();
                                    break;
                                }
                            }
                            finally
                            {
                                statusService.Dispose();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Logs an error only when its message differs from the previous one,
                            // so a repeated failure is logged once per run of identical messages;
                            // the loop keeps polling.
                            if (lastError != ex.Message)
                            {
                                lastError = ex.Message;
                                ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613131159), StringLookup.gr(-613135151));
                            }
                        }
                    }
                }
                // This point is also reached when the update call returns false and the polling is
                // skipped; the version is still read and compared.
                System.Threading.Thread.Sleep(5000);
                ServiceLogger.writeInternalDebugMessage(StringLookup.gr(-613131213), StringLookup.gr(-613131718));
                string currentVersion = new Business().getSpecifiedSystemParameterAsString(GARTELIX.Global.GlobalStatics.SYSPARAM_KEY_PRV.VERSION, GARTELIX.Global.GlobalStatics.SYSPARAM_TEILSYSTEME.PRUEFUNG);
                ServiceLogger.writeInternalDebugMessage(String.Format(StringLookup.gr(-613130775), currentVersion.ToLower().Trim(), targetVersion.ToLower().Trim()), StringLookup.gr(-613131718));
                // The comparison ignores case and surrounding whitespace, so " 4.1B " and "4.1b"
                // match.
                versionMatches = currentVersion.ToLower().Trim() == targetVersion.ToLower().Trim();
                checkCompleted = true;
            }
            finally
            {
                service.Dispose();
            }
        }
        catch (System.Net.WebException webEx)
        {
            // checkCompleted stays false here, so the completion handler reports failure.
            serviceNotFound = webEx.Message.ToLower().Contains(StringLookup.gr(-613130843));
            ServiceLogger.writeInternalErrorMessage(webEx, StringLookup.gr(-613130921), StringLookup.gr(-613135151));
        }
        catch (Exception ex)
        {
            ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613130909), StringLookup.gr(-613135151));
        }
        ServiceLogger.writeInternalDebugMessage(StringLookup.gr(-613130954), StringLookup.gr(-613131718));
    }

    private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        if (checkCompleted)
        {
            if (!versionMatches)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                MessageBox.Show(StringLookup.gr(-613130547), StringLookup.gr(-613136156), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ServiceLogger.writeInternalWarningMessage(StringLookup.gr(-613130611) + targetVersion + StringLookup.gr(-613130577), StringLookup.gr(-613136156));
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                ServiceLogger.writeInternalDebugMessage(StringLookup.gr(-613130670) + targetVersion + StringLookup.gr(-613130687), StringLookup.gr(-613131718));
            }
        }
        else
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // serviceNotFound changes only the logged suffix and which message is shown.
            ServiceLogger.writeInternalErrorMessage(StringLookup.gr(-613130647) + (serviceNotFound ? StringLookup.gr(-613130697) : String.Empty), StringLookup.gr(-613131557));
            MessageBox.Show((serviceNotFound ? StringLookup.gr(-613130298) : StringLookup.gr(-613130714)), StringLookup.gr(-613131718), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        // Close raises FormClosing, so when checkCompleted is false the user is asked to confirm
        // closing once more.
        Close();
    }

    private void DatabaseUpdateForm_Load(object sender, EventArgs e)
    {
        // The worker starts when the form loads, so the update request goes out as soon as the
        // dialog opens.
        backgroundWorker.RunWorkerAsync();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the fixed dialog layout with a marquee progress bar, which needs no progress values,
    /// and wires up the worker and form events.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseUpdateForm));
        this.pictureBox = new PictureBox();
        this.progressBar = new ProgressBar();
        this.infoLabel = new Label();
        this.warningLabel = new Label();
        backgroundWorker = new VELVANOR.Utils.VELVANORBgWorker();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
        this.SuspendLayout();
        this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.gr(-613137080))));
        this.pictureBox.Location = new System.Drawing.Point(12, 18);
        this.pictureBox.Name = StringLookup.gr(-613137056);
        this.pictureBox.Size = new System.Drawing.Size(32, 32);
        this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
        this.pictureBox.TabIndex = 6;
        this.pictureBox.TabStop = false;
        this.progressBar.Location = new System.Drawing.Point(63, 69);
        this.progressBar.Name = StringLookup.gr(-613130372);
        this.progressBar.Size = new System.Drawing.Size(333, 22);
        this.progressBar.Style = ProgressBarStyle.Marquee;
        this.progressBar.TabIndex = 7;
        this.infoLabel.AutoSize = true;
        this.infoLabel.Font = new System.Drawing.Font(StringLookup.gr(-613137238), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.infoLabel.Location = new System.Drawing.Point(60, 18);
        this.infoLabel.Name = StringLookup.gr(-613137343);
        this.infoLabel.Size = new System.Drawing.Size(234, 13);
        this.infoLabel.TabIndex = 8;
        this.infoLabel.Text = StringLookup.gr(-613130389);
        this.warningLabel.AutoSize = true;
        this.warningLabel.Font = new System.Drawing.Font(StringLookup.gr(-613137238), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.warningLabel.ForeColor = System.Drawing.Color.Red;
        this.warningLabel.Location = new System.Drawing.Point(59, 46);
        this.warningLabel.Name = StringLookup.gr(-613137362);
        this.warningLabel.Size = new System.Drawing.Size(154, 20);
        this.warningLabel.TabIndex = 9;
        this.warningLabel.Text = StringLookup.gr(-613130438);
        backgroundWorker.WorkerSupportsCancellation = true;
        backgroundWorker.DoWork += new DoWorkEventHandler(this.BackgroundWorker_DoWork);
        backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(417, 116);
        this.Controls.Add(this.warningLabel);
        this.Controls.Add(this.infoLabel);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.pictureBox);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.gr(-613136833))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.gr(-613130018);
        this.Text = StringLookup.gr(-613129994);
        this.Load += new EventHandler(this.DatabaseUpdateForm_Load);
        this.FormClosing += new FormClosingEventHandler(this.DatabaseUpdateForm_FormClosing);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
