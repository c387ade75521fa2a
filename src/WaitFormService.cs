/*
 * Shows one shared wait window on its own thread and lets other threads hide, raise, retitle or
 * close it. StartWaitForm starts a thread that runs the window modally. The setters run their
 * change through Invoke once the window has a handle, and directly before that. CloseWaitForm
 * hides the window, sets a flag the thread checks, posts Close and drops the instance, after which
 * every setter does nothing.
 */
using System.Threading;
using System.Windows.Forms;

public abstract class WaitFormService
{
    protected WaitFormService()
    {
    }

    private static Thread waitThread = null;
    /// <summary>
    /// Created once when the type is initialised. CloseWaitForm sets it to null, so a later
    /// StartWaitForm shows nothing.
    /// </summary>
    private static AboutForm waitForm = new AboutForm();
    /// <summary>
    /// Set by CloseWaitForm and read on the window thread; volatile so that thread sees the change.
    /// </summary>
    private static volatile bool closeRequested = false;

    /// <summary>
    /// Invoke blocks until the window thread runs the action. Before the handle exists there is no
    /// thread to marshal to, so the action runs on the caller.
    /// </summary>
    private static void RunOnWaitForm(AboutForm form, MethodInvoker action)
    {
        if (form.IsHandleCreated && form.InvokeRequired)
        {
            form.Invoke(action);
        }
        else
        {
            action();
        }
    }

    public static void StartWaitForm()
    {
        // The window lives on another thread; the setters pass their work to it once its handle exists.
        // Turning off the check stops those calls from throwing.
        Control.CheckForIllegalCrossThreadCalls = false;
        waitThread = new Thread(new ThreadStart(ShowWaitForm));
        waitThread.Start();
        // Gives the new thread a head start of 50 ms.
        Thread.Sleep(50);
    }

    private static void ShowWaitForm()
    {
        try
        {
            AboutForm form = waitForm;
            if (form != null && !closeRequested)
            {
                // Covers a close that came before the window had a handle. The BeginInvoke in
                // CloseWaitForm is skipped then, so the window closes itself once it is shown.
                form.Shown += delegate
                {
                    if (closeRequested)
                    {
                        form.Close();
                    }
                };
                form.ShowDialog();
            }
        }
        catch
        {
        }
    }

    public static void SetWaitFormVisible(bool visible)
    {
        try
        {
            AboutForm form = waitForm;
            if (form != null)
            {
                RunOnWaitForm(form, delegate
                {
                    form.TopMost = visible;
                    form.Visible = visible;
                });
            }
        }
        catch
        {
        }
    }

    public static void SetWaitFormTopMost(bool topMost)
    {
        try
        {
            AboutForm form = waitForm;
            if (form != null)
            {
                RunOnWaitForm(form, delegate
                {
                    form.TopMost = topMost;
                });
            }
        }
        catch
        {
        }
    }

    public static void CloseWaitForm()
    {
        try
        {
            SetWaitFormVisible(false);
            AboutForm form = waitForm;
            closeRequested = true;
            Thread.MemoryBarrier();
            if (form != null && form.IsHandleCreated)
            {
                // Posted rather than invoked, so the caller does not wait for the window thread.
                form.BeginInvoke(new MethodInvoker(form.Close));
            }
            waitForm = null;
        }
        catch
        {
        }
    }

    public static void SetWaitFormText(string text)
    {
        try
        {
            AboutForm form = waitForm;
            if (form != null)
            {
                RunOnWaitForm(form, delegate
                {
                    form.SetStatus(text);
                });
            }
        }
        catch
        {
        }
    }
}
