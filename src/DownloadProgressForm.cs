/*
 * Shows a fixed dialog that starts a background download of the given request files as soon as it
 * loads and reports progress through an embedded progress control. closeNow is the idle flag. It
 * is cleared when the download starts and set again only when the manager reports success through
 * myDownloadFileFinished. While it is false, closing the form asks for confirmation, then either
 * aborts the download or cancels the close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELVANORWebDownloadUtility;
using System.Collections;
using FahrpruefungVerwaltung;

public sealed class DownloadProgressForm : Form
{
    private List<RequestFile> downloadRequestFiles;
    private IContainer components;
    private WebDownloadManager webDownloadManager;
    private WebContentDownloaderProgress webContentDownloaderProgress1;
    private Label labelInformation;
    private PictureBox pictureBox1;
    /// <summary>
    /// Starts true, so the form counts as idle before Load and can be closed without a prompt.
    /// </summary>
    private bool closeNow = true;

    public DownloadProgressForm(string information, List<RequestFile> downloadRequestFileList)
    {
        InitializeComponent();
        labelInformation.Text = information;
        downloadRequestFiles = downloadRequestFileList;
    }

    public bool IsIdle()
    {
        return closeNow;
    }

    private void downloadInBackground_Load(object sender, EventArgs e)
    {
        try
        {
            webDownloadManager.setDownloadFileMode(true);
            // Cleared before the download starts, so a close attempted during the download
            // triggers the prompt.
            closeNow = false;
            webDownloadManager.downloadInBackground(downloadRequestFiles, webContentDownloaderProgress1);
        }
        catch(Exception ex)
        {
            ServiceLogger.writeInternalErrorMessage(ex, "Fehler beim Dateidownload!", "Download");
        }
    }

    private void downloadInBackground_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!closeNow)
        {
            if (MessageBox.Show("Wollen SIe wirklich den aktuellen Download abbreche?", "Downloadabbruch", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                webDownloadManager.abortDownload();
            }
            else
            {
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// On failure closeNow stays false, so the Close call below goes through the closing handler's
    /// confirmation prompt.
    /// </summary>
    private void myDownloadFileFinished(bool succeeded, ArrayList unsucceededFiles)
    {
        if (!succeeded)
        {
            MessageBox.Show("Ein Fehler ist beim Herunterladen aufgetreten. Der Vorgang konnte nicht abgeschlossen werden.", "Fehler beim Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
            closeNow = true;
        }

        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadProgressForm));
        webDownloadManager = new WebDownloadManager();
        webContentDownloaderProgress1 = new WebContentDownloaderProgress();
        labelInformation = new Label();
        pictureBox1 = new PictureBox();
        ((ISupportInitialize)pictureBox1).BeginInit();
        SuspendLayout();
        // webDownloadManager
        webDownloadManager.downloadFileFinished += new WebDownloadManager.DownloadFileFinished(myDownloadFileFinished);
        // webContentDownloaderProgress1
        webContentDownloaderProgress1.Location = new Point(12, 54);
        webContentDownloaderProgress1.Name = "webContentDownloaderProgress1";
        webContentDownloaderProgress1.Size = new Size(351, 86);
        webContentDownloaderProgress1.TabIndex = 0;
        // labelInformation
        labelInformation.AutoEllipsis = true;
        labelInformation.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        labelInformation.Location = new Point(65, 9);
        labelInformation.Name = "labelInformation";
        labelInformation.Size = new Size(282, 31);
        labelInformation.TabIndex = 1;
        labelInformation.Text = "Download";
        // pictureBox1
        pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
        pictureBox1.Location = new Point(16, 8);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(32, 32);
        pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
        pictureBox1.TabIndex = 2;
        pictureBox1.TabStop = false;
        // DownloadProgressForm
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(373, 152);
        Controls.Add(pictureBox1);
        Controls.Add(labelInformation);
        Controls.Add(webContentDownloaderProgress1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "DownloadProgressForm";
        Text = "Download";
        FormClosing += downloadInBackground_FormClosing;
        Load += downloadInBackground_Load;
        ((ISupportInitialize)pictureBox1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
