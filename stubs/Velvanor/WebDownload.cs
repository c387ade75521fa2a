// Stand-in for the maker's VELVANORWebDownloadUtility: downloads files over HTTP (WebClient) in
// the background and shows their progress in a small control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace VELVANORWebDownloadUtility
{
    /// <summary>One file to download: its URL, the folder it goes to, and how the download went.</summary>
    public class RequestFile
    {
        public string Url { get; private set; }
        public string TargetFolder { get; private set; }
        public bool SuccessfullyDownloaded { get; set; }
        /// <summary>Why the download failed, if it threw.</summary>
        public Exception Ex { get; set; }

        public RequestFile(string url, string targetFolder)
        {
            Url = url;
            TargetFolder = targetFolder;
        }

        /// <summary>The file's name: the last part of the URL.</summary>
        public string getFileNameWithoutPath()
        {
            return Path.GetFileName(Url);
        }
    }

    /// <summary>Shows which file is downloaded and how far.</summary>
    public class WebContentDownloaderProgress : UserControl
    {
        public Label labelBulkName = new Label { Location = new Point(3, 3), Size = new Size(345, 18), AutoEllipsis = true };
        public Label labelFileName = new Label { Location = new Point(3, 24), Size = new Size(345, 18), AutoEllipsis = true };
        public ProgressBar progressBar = new ProgressBar { Location = new Point(3, 48), Size = new Size(345, 20) };

        public WebContentDownloaderProgress()
        {
            Size = new Size(351, 86);
            Controls.AddRange(new Control[] { labelBulkName, labelFileName, progressBar });
        }

        public void setInformationTextBeforeDownload(string text)
        {
            labelBulkName.Text = text;
            labelFileName.Text = string.Empty;
        }

        public void setProgressBarToMarqueBeforeDownload()
        {
            progressBar.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>Shows file number of count and the share of it downloaded so far.</summary>
        internal void ShowProgress(RequestFile file, int number, int count, int percent)
        {
            progressBar.Style = ProgressBarStyle.Continuous;
            labelBulkName.Text = string.Format("Datei {0} von {1}", number, count);
            labelFileName.Text = file.getFileNameWithoutPath();
            progressBar.Value = Math.Max(0, Math.Min(100, percent));
        }
    }

    /// <summary>
    /// Downloads a list of files one after the other on a background thread and then raises
    /// downloadFileFinished on the caller's (UI) thread with every file and its outcome.
    /// </summary>
    public class WebDownloadManager : Component
    {
        public delegate void DownloadFileFinished(bool everythingOk, ArrayList fileInfos);

        public event DownloadFileFinished downloadFileFinished;

        private IWebProxy proxy;
        private bool downloadFileMode;
        private BackgroundWorker worker;

        public void setProxy(IWebProxy webProxy)
        {
            proxy = webProxy;
        }

        /// <summary>File mode stores each download as a file in its target folder (the program only uses this mode).</summary>
        public void setDownloadFileMode(bool fileMode)
        {
            downloadFileMode = fileMode;
        }

        public void downloadInBackground(List<RequestFile> files, WebContentDownloaderProgress progress)
        {
            worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.DoWork += (sender, e) => Download(files, (BackgroundWorker)sender, e);
            worker.ProgressChanged += (sender, e) =>
            {
                object[] state = (object[])e.UserState;
                progress.ShowProgress((RequestFile)state[0], (int)state[1], files.Count, e.ProgressPercentage);
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                if (!e.Cancelled && downloadFileFinished != null)
                {
                    downloadFileFinished(files.TrueForAll(f => f.SuccessfullyDownloaded), new ArrayList(files));
                }
            };
            worker.RunWorkerAsync();
        }

        /// <summary>Stops a running download; the file being written is removed and no finish event follows.</summary>
        public void abortDownload()
        {
            if (worker != null && worker.IsBusy)
            {
                worker.CancelAsync();
            }
        }

        private void Download(List<RequestFile> files, BackgroundWorker bw, DoWorkEventArgs e)
        {
            byte[] buffer = new byte[81920];
            for (int i = 0; i < files.Count; i++)
            {
                RequestFile file = files[i];
                string target = Path.Combine(file.TargetFolder, file.getFileNameWithoutPath());
                try
                {
                    WebClient client = new WebClient();
                    if (proxy != null)
                    {
                        client.Proxy = proxy;
                    }
                    Directory.CreateDirectory(file.TargetFolder);
                    using (Stream source = client.OpenRead(file.Url))
                    using (FileStream output = File.Create(target))
                    {
                        long length;
                        long.TryParse(client.ResponseHeaders[HttpResponseHeader.ContentLength], out length);
                        long done = 0;
                        int read;
                        while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            if (bw.CancellationPending)
                            {
                                e.Cancel = true;
                                break;
                            }
                            output.Write(buffer, 0, read);
                            done += read;
                            bw.ReportProgress(length > 0 ? (int)(done * 100 / length) : 0, new object[] { file, i + 1 });
                        }
                    }
                    if (e.Cancel)
                    {
                        File.Delete(target);
                        return;
                    }
                    file.SuccessfullyDownloaded = true;
                }
                catch (Exception ex)
                {
                    file.Ex = ex;
                }
            }
        }
    }
}
