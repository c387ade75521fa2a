using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Static helper that shows one wait window on its own thread while work goes on elsewhere.
/// </summary>
public abstract class WaitFormService
{
    protected WaitFormService()
    {
    }

    private static Thread waitThread = null;
    /// <summary>
    /// The single instance is created once. CloseWaitForm sets it to null, so later calls to
    /// StartWaitForm or the setters do nothing.
    /// </summary>
    private static AboutForm waitForm = new AboutForm();

    public static void StartWaitForm()
    {
        // The window lives on another thread, and the setters touch it from the caller's thread.
        // Turning off the check stops those calls from throwing.
        Control.CheckForIllegalCrossThreadCalls = false;
        waitThread = new Thread(new ThreadStart(ShowWaitForm));
        waitThread.Start();
        // Gives the new thread a moment to open the dialog before the caller goes on.
        Thread.Sleep(50);
    }

    private static void ShowWaitForm()
    {
        try
        {
            if (waitForm != null)
            {
                // ShowDialog blocks this thread until the window is closed.
                waitForm.ShowDialog();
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
            if (waitForm != null)
            {
                waitForm.TopMost = visible;
                waitForm.Visible = visible;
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
            if (waitForm != null)
            {
                waitForm.TopMost = topMost;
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
            if (waitForm != null)
            {
                waitForm.Close();
            }
            // Dropping the reference makes every later call a no-op.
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
            if (waitForm != null)
            {
                waitForm.SetStatus(text);
            }
        }
        catch
        {
        }
    }
}
