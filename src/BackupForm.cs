/*
 * Runs a server-side database backup from a small dialog. The start handler puts the UI into a
 * busy state and launches the background worker. Its DoWork calls the web service and stores the
 * returned file name in a field, which RunWorkerCompleted then reads to show either failure or the
 * resulting path. FormClosing sets a flag before killing the worker so the completion handler
 * leaves the closing form's controls alone. With autoStart, Load calls the start handler directly.
 */
using FahrpruefungVerwaltung;
using SJSBgWorker = VELVANOR.Utils.VELVANORBgWorker;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GARTELIX.Global;

public sealed class BackupForm : Form
{
    private string backupFileName;
    private bool isClosing;
    private bool autoStart;
    private IContainer components;
    private Button btnStart;
    private ProgressBar progressBar;
    private Label lblStatus;
    private SJSBgWorker bgWorker;
    private Label lblDescription;
    private TextBox txtBackupPath;
    private Label lblBackupPath;
    private Button btnClose;
    private Panel pnlResult;
    private PictureBox picResult;
    private ImageList imageList;
    private Label lblResult;
    private PictureBox picIcon;
    private LinkLabel lnkOpenFolder;

    public BackupForm(bool autoStart)
    {
        this.InitializeComponent();
        this.autoStart = autoStart;
    }

    private void btnStart_Click(object sender, EventArgs e)
    {
        try
        {
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.lblStatus.Text = StringLookup.gr(-613147110);
            this.pnlResult.Visible = false;
            // Both buttons stay disabled until RunWorkerCompleted re-enables them, so a second
            // backup cannot start while one is running.
            this.btnStart.Enabled = this.btnClose.Enabled = false;
            this.bgWorker.RunWorkerAsync();
        }
        catch (Exception ex)
        {
            ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613147085), StringLookup.gr(-613135151));
        }
    }

    private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        try
        {
            Thread.Sleep(50);
            FahrpruefungWebService cliService = new FahrpruefungWebService();
            cliService.Timeout = -1;
            // The completion handler reads this field, not e.Result; when the call throws, the
            // field is not assigned here.
            this.backupFileName = cliService.FSOGenerateBackup(GlobalStatics.getSpecialData(StringLookup.gr(-613131384)));
            cliService.Dispose();
        }
        catch (Exception ex)
        {
            string text = StringLookup.gr(-613146681) + InstanceSettings.FPV_WS_URI + StringLookup.gr(-613146645);
            ServiceLogger.writeInternalErrorMessage(ex, text, StringLookup.gr(-613135151));
            MessageBox.Show(
                text,
                StringLookup.gr(-613136156),
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation
            );
        }
    }

    private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Set by FormClosing, so a worker that finishes after the user closed the dialog updates
        // nothing.
        if (this.isClosing)
        {
            return;
        }

        this.lblStatus.Text = StringLookup.gr(-613146693);
        this.progressBar.Style = ProgressBarStyle.Blocks;
        this.progressBar.Value = 0;
        this.pnlResult.Visible = true;
        this.btnClose.Enabled = true;
        this.Refresh();

        // A returned name beginning with this special-data value is treated as a server-reported
        // error rather than a backup file.
        string emptyDbFilename = GlobalStatics.getSpecialData(StringLookup.gr(-613146786));
        // Null means DoWork produced no name, for instance because the web service call threw.
        // Image 0 is the failure picture, and Start is re-enabled for a retry.
        if (this.backupFileName == null)
        {
            // Fehler bei backup
            this.btnStart.Enabled = true;
            this.lnkOpenFolder.Enabled = false;
            this.picResult.Image = this.imageList.Images[0];
            string text = StringLookup.gr(-613147085);
            this.lblResult.Text = text;
            this.txtBackupPath.Text = StringLookup.gr(-613146814);
            text = text + StringLookup.gr(-613146784) + this.txtBackupPath.Text;
            MessageBox.Show(
                text,
                StringLookup.gr(-613136156),
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation
            );
            return;
        }

        // The name must be strictly longer than the marker. With a 5-character marker, a
        // 12-character name whose first 5 characters match takes this branch, while a name exactly
        // equal to the marker falls through to success.
        if (this.backupFileName.Length > emptyDbFilename.Length && this.backupFileName.Substring(0, emptyDbFilename.Length) == emptyDbFilename)
        {
            this.btnStart.Enabled = true;
            this.lnkOpenFolder.Enabled = false;
            this.picResult.Image = this.imageList.Images[0];
            string text = StringLookup.gr(-613147085);
            this.lblResult.Text = text;
            this.txtBackupPath.Text = StringLookup.gr(-613146814);
            // Unlike the null case, the message includes the server's returned text, since that
            // carries the error.
            text = text + StringLookup.gr(-613146495) + this.backupFileName + StringLookup.gr(-613146442) + this.txtBackupPath.Text;
            MessageBox.Show(
                text,
                StringLookup.gr(-613136156),
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation
            );
            return;
        }

        // On success the shown path joins the configured backup folder with the returned name. The
        // open-folder link acts only if File.Exists finds that path from this machine.
        this.lnkOpenFolder.Enabled = true;
        this.picResult.Image = this.imageList.Images[1];
        this.txtBackupPath.Text = InstanceSettings.BackupPathDB + StringLookup.gr(-613129285) + this.backupFileName;
        this.lblResult.Text = StringLookup.gr(-613146512);
    }

    private void BackupForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // The flag must be set before the kill so that the completion handler, if it still
            // runs, returns early.
            this.isClosing = true;
            this.bgWorker.killBackgroundWorker();
        }
        catch (Exception ex)
        {
            ServiceLogger.writeInternalErrorMessage(ex, ex.Message, StringLookup.gr(-613135151));
        }
    }

    private void BackupForm_Load(object sender, EventArgs e)
    {
        if (!this.autoStart)
        {
            return;
        }

        // Passing nulls is fine because btnStart_Click ignores its sender and arguments.
        this.btnStart_Click(null, null);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(BackupForm));
        this.btnStart = new Button();
        this.txtBackupPath = new TextBox();
        this.lblBackupPath = new Label();
        this.progressBar = new ProgressBar();
        this.lblStatus = new Label();
        this.bgWorker = new SJSBgWorker();
        this.lblDescription = new Label();
        this.btnClose = new Button();
        this.pnlResult = new Panel();
        this.lnkOpenFolder = new LinkLabel();
        this.lblResult = new Label();
        this.picResult = new PictureBox();
        this.imageList = new ImageList(this.components);
        this.picIcon = new PictureBox();
        this.pnlResult.SuspendLayout();
        (this.picResult as ISupportInitialize).BeginInit();
        (this.picIcon as ISupportInitialize).BeginInit();
        this.SuspendLayout();
        this.btnStart.Location = new Point(178, 209);
        this.btnStart.Name = StringLookup.gr(-613146611);
        this.btnStart.Size = new Size(101, 33);
        this.btnStart.TabIndex = 2;
        this.btnStart.Text = StringLookup.gr(-613146587);
        this.btnStart.UseVisualStyleBackColor = true;
        this.btnStart.Click += this.btnStart_Click;
        this.txtBackupPath.Location = new Point(112, 33);
        this.txtBackupPath.Multiline = true;
        this.txtBackupPath.Name = StringLookup.gr(-613146147);
        this.txtBackupPath.ReadOnly = true;
        this.txtBackupPath.Size = new Size(256, 53);
        this.txtBackupPath.TabIndex = 3;
        this.lblBackupPath.AutoSize = true;
        this.lblBackupPath.Location = new Point(4, 36);
        this.lblBackupPath.Name = StringLookup.gr(-613137002);
        this.lblBackupPath.Size = new Size(104, 13);
        this.lblBackupPath.TabIndex = 2;
        this.lblBackupPath.Text = StringLookup.gr(-613146123);
        this.progressBar.Location = new Point(15, 66);
        this.progressBar.Name = StringLookup.gr(-613146133);
        this.progressBar.Size = new Size(368, 22);
        this.progressBar.TabIndex = 1;
        this.lblStatus.AutoSize = true;
        this.lblStatus.Font = new Font(StringLookup.gr(-613137238), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblStatus.Location = new Point(12, 50);
        this.lblStatus.Name = StringLookup.gr(-613146237);
        this.lblStatus.Size = new Size(122, 13);
        this.lblStatus.TabIndex = 0;
        this.lblStatus.Text = StringLookup.gr(-613146693);
        this.bgWorker.WorkerSupportsCancellation = true;
        this.bgWorker.DoWork += this.bgWorker_DoWork;
        this.bgWorker.RunWorkerCompleted += this.bgWorker_RunWorkerCompleted;
        this.lblDescription.AutoEllipsis = true;
        this.lblDescription.Location = new Point(53, 9);
        this.lblDescription.Name = StringLookup.gr(-613137362);
        this.lblDescription.Size = new Size(343, 35);
        this.lblDescription.TabIndex = 0;
        this.lblDescription.Text = StringLookup.gr(-613146191);
        this.lblDescription.TextAlign = ContentAlignment.MiddleLeft;
        this.btnClose.DialogResult = DialogResult.Cancel;
        this.btnClose.Location = new Point(285, 209);
        this.btnClose.Name = StringLookup.gr(-613146308);
        this.btnClose.Size = new Size(101, 33);
        this.btnClose.TabIndex = 3;
        this.btnClose.Text = StringLookup.gr(-613146326);
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += (sender, e) => {
            this.Close();
        };
        this.pnlResult.Controls.Add(this.lnkOpenFolder);
        this.pnlResult.Controls.Add(this.lblResult);
        this.pnlResult.Controls.Add(this.picResult);
        this.pnlResult.Controls.Add(this.txtBackupPath);
        this.pnlResult.Controls.Add(this.lblBackupPath);
        this.pnlResult.Location = new Point(15, 94);
        this.pnlResult.Name = StringLookup.gr(-613145892);
        this.pnlResult.Size = new Size(371, 109);
        this.pnlResult.TabIndex = 4;
        this.pnlResult.Visible = false;
        this.lnkOpenFolder.AutoSize = true;
        this.lnkOpenFolder.Enabled = false;
        this.lnkOpenFolder.Location = new Point(245, 89);
        this.lnkOpenFolder.Name = StringLookup.gr(-613145910);
        this.lnkOpenFolder.Size = new Size(123, 13);
        this.lnkOpenFolder.TabIndex = 6;
        this.lnkOpenFolder.TabStop = true;
        this.lnkOpenFolder.Text = StringLookup.gr(-613145873);
        this.lnkOpenFolder.LinkClicked += (sender, e) => {
            try
            {
                if (!string.IsNullOrEmpty(this.txtBackupPath.Text) && File.Exists(this.txtBackupPath.Text))
                {
                    Process.Start(Path.GetDirectoryName(this.txtBackupPath.Text));
                }
            }
            catch (Exception ex)
            {
                ServiceLogger.writeInternalErrorMessage(ex, ex.Message, StringLookup.gr(-613135151));
            }
        };
        this.lblResult.AutoSize = true;
        this.lblResult.Font = new Font(StringLookup.gr(-613137238), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblResult.Location = new Point(34, 9);
        this.lblResult.Name = StringLookup.gr(-613145983);
        this.lblResult.Size = new Size(0, 13);
        this.lblResult.TabIndex = 5;
        this.picResult.Location = new Point(3, 3);
        this.picResult.Name = StringLookup.gr(-613137056);
        this.picResult.Size = new Size(24, 24);
        this.picResult.TabIndex = 4;
        this.picResult.TabStop = false;
        this.imageList.ImageStream = ((ImageListStreamer)resources.GetObject(StringLookup.gr(-613145921)));
        this.imageList.TransparentColor = Color.Transparent;
        this.imageList.Images.SetKeyName(0, StringLookup.gr(-613146032));
        this.imageList.Images.SetKeyName(1, StringLookup.gr(-613146047));
        this.picIcon.Image = ((Image)resources.GetObject(StringLookup.gr(-613145997)));
        this.picIcon.Location = new Point(15, 9);
        this.picIcon.Name = StringLookup.gr(-613146005);
        this.picIcon.Size = new Size(32, 32);
        this.picIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        this.picIcon.TabIndex = 5;
        this.picIcon.TabStop = false;
        base.AutoScaleDimensions = new SizeF(6F, 13F);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        base.ClientSize = new Size(401, 254);
        base.Controls.Add(this.picIcon);
        base.Controls.Add(this.progressBar);
        base.Controls.Add(this.pnlResult);
        base.Controls.Add(this.btnClose);
        base.Controls.Add(this.lblDescription);
        base.Controls.Add(this.lblStatus);
        base.Controls.Add(this.btnStart);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.Icon = ((Icon)resources.GetObject(StringLookup.gr(-613136833)));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringLookup.gr(-613146087);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringLookup.gr(-613146060);
        base.FormClosing += this.BackupForm_FormClosing;
        base.Load += this.BackupForm_Load;
        this.pnlResult.ResumeLayout(false);
        this.pnlResult.PerformLayout();
        (this.picResult as ISupportInitialize).EndInit();
        (this.picIcon as ISupportInitialize).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
