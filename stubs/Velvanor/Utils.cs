// Stand-in for the maker's VELVANOR.Utils (also shipped as SJS.Utils, class SJSBgWorker) and
// VELVANOR.VELVANORProgressDialogManager: a background worker that can be stopped at once, and a
// small progress window shown while the program works.
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace VELVANOR.Utils
{
    /// <summary>A BackgroundWorker whose work can be killed (the worker thread is aborted).</summary>
    public class VELVANORBgWorker : BackgroundWorker
    {
        private volatile Thread workThread;

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            workThread = Thread.CurrentThread;
            try
            {
                base.OnDoWork(e);
            }
            catch (ThreadAbortException)
            {
                // The kill ends here, so the worker still reports its completion (as cancelled).
                Thread.ResetAbort();
                e.Cancel = true;
            }
            finally
            {
                workThread = null;
            }
        }

        /// <summary>Stops a running work at once; does nothing when the worker is idle.</summary>
        public void killBackgroundWorker()
        {
            Thread thread = workThread;
            if (IsBusy && thread != null)
            {
                thread.Abort();
            }
        }
    }
}

namespace VELVANOR
{
    /// <summary>The progress window: a title, an information text, a status text and a progress bar.</summary>
    public class ProgressDialog : Form
    {
        public ProgressBar progressBarState = new ProgressBar { Location = new Point(12, 60), Size = new Size(360, 20) };
        public Label labelInformation = new Label { Location = new Point(12, 9), Size = new Size(360, 20) };
        public Label labelStatus = new Label { Location = new Point(12, 32), Size = new Size(360, 20) };

        public ProgressDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(384, 92);
            Controls.AddRange(new Control[] { labelInformation, labelStatus, progressBarState });
        }
    }

    public static class VELVANORProgressDialogManager
    {
        private static ProgressDialog dialog;

        /// <summary>The current progress window (a new, hidden one when none is open).</summary>
        public static ProgressDialog ProgressDialog
        {
            get
            {
                if (dialog == null || dialog.IsDisposed)
                {
                    dialog = new ProgressDialog();
                }
                return dialog;
            }
        }

        /// <summary>Opens the progress window over the owner, its bar at value of maximum.</summary>
        public static void showProgressDialog(Form owner, string title, string information, string status, int maximum, int value)
        {
            closeProgressDialog();
            ProgressDialog.Text = title;
            dialog.labelInformation.Text = information;
            dialog.labelStatus.Text = status;
            dialog.progressBarState.Maximum = maximum;
            dialog.progressBarState.Value = value;
            dialog.Show(owner);
            dialog.Refresh();
        }

        public static void closeProgressDialog()
        {
            if (dialog != null)
            {
                dialog.Close();
                dialog = null;
            }
        }
    }
}
