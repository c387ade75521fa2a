/*
 * Starts the Windows Forms application. Unhandled UI-thread exceptions go to a handler that shows
 * a message box, logs the error and ends the process. It then shows a wait form, offers to end
 * other running processes with the same name, and runs MainForm2. Exceptions that escape startup
 * or the message loop are reported the same way. Both exception paths and the ApplicationExit
 * handler call Environment.Exit(0), so the process exits with code 0 even after an error.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using FahrpruefungVerwaltung;
using System.Diagnostics;

static class AppBootstrap
{
    /// <summary>
    /// Der Haupteinstiegspunkt für die Anwendung.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // alle Exceptions abfangen und damit als internen Systemfehler loggen
        Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
        // CatchException sends UI-thread exceptions to OnThreadException instead of the default
        // handling, and it has to be set before any control is created.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        // restliche Initialisierung
        Application.EnableVisualStyles();
        // This has to run before the first window exists, which is why it comes before the wait
        // form is started.
        Application.SetCompatibleTextRenderingDefault(false);
        WaitFormService.StartWaitForm();
        Application.ApplicationExit += new EventHandler(OnApplicationExit);
        try
        {
            WaitFormService.SetWaitFormText("Application ready - wait to start");
            // If the user declines to end the other instance, this call exits the process and
            // MainForm2 is never created.
            CloseOtherInstances();     // Falls ein anderer FPV-Client läuft, Meldung ausgeben
            WaitFormService.SetWaitFormText("Start program.");
            Application.Run(new MainForm2());
        }
        catch (Exception ex)
        {
            // mögliche Exceptions beim Programmstart
            try
            {
                if (ex == null)
                {
                    MessageBox.Show("Unbekannter Fehler", "Programmfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Folgender Fehler ist aufgetreten: " + ex.Message, "Programmfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ServiceLogger.writeInternalErrorMessage(ex, "Main", "FahrpruefungsVerwaltung.Program");
                }
            }
            catch { }
            // The empty catch above keeps a failing message box or logger from skipping this exit.
            Environment.Exit(0);
        }
    }

    /// <summary>
    /// Wird aufgerufen, wenn das Programm beendet wird. Beendet den Prozess.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    static void OnApplicationExit(object sender, EventArgs e)
    {
        // Ends the process at once, so threads still running cannot keep it alive after the
        // message loop has closed.
        Environment.Exit(0);
    }

    /// <summary>
    /// Wird aufgerufen, wenn bei Ausführung im Hauptthread eine Exception auftritt. Leider werden
    /// Exceptions in anderen Threads nicht abgefangen.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    static void OnThreadException(object sender, ThreadExceptionEventArgs e)
    {
        try
        {
            if (e.Exception == null)
            {
                MessageBox.Show("Unbekannter Fehler", "Programmfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("Folgender Fehler ist aufgetreten: " + e.Exception.Message, "Programmfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ServiceLogger.writeInternalErrorMessage(e.Exception, "Main", "FahrpruefungsVerwaltung.Program");
            }
        }
        catch { }
        // Every exception that reaches this handler ends the program, and execution never
        // continues after the error.
        Environment.Exit(0);
    }

    /// <summary>
    /// Finds processes with the current process name and walks that list from the end. The user is
    /// asked only once: on Yes, each other matching process is killed, and on No, the current
    /// process exits. Any exception is swallowed, so startup continues.
    /// </summary>
    public static void CloseOtherInstances()
    {
        try
        {
            Process otherProcess, currentProcess = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);
            int index;
            DialogResult result = DialogResult.Yes;
            bool askUser = true;

            for (index = processes.GetLength(0) - 1; (index >= 0) && (result == DialogResult.Yes); index--)
            {
                otherProcess = processes[index];
                // Den eigenen FPV-Client ignorieren wir natürlich :-)
                if (otherProcess.Id != currentProcess.Id)
                {
                    // Die Nachfrage wird nur einmal ausgelöst
                    if (askUser)
                    {
                        WaitFormService.SetWaitFormVisible(false);
                        // The wait form is hidden first so that it cannot cover this question.
                        result = MessageBox.Show("Anscheinend läuft bereits eine andere Instanz des Programms " + currentProcess.ProcessName + ".\n" +
                              "\n" +
                              "Soll die andere Instanz beendet und dieses Programm gestartet werden?", "Fahrprüfung für den Arbeitgeber 2017", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        askUser = false;
                    }
                    if (result == DialogResult.Yes)
                    {
                        WaitFormService.SetWaitFormVisible(true);
                        if (otherProcess != null && (!otherProcess.HasExited))
                        {
                            otherProcess.Kill();
                        }
                        // After each kill the list is read again and index is set to its length,
                        // and the loop's decrement then restarts at the last entry. For example,
                        // with three entries and one killed, a re-read of two gives index 2, and
                        // the loop continues at 1. A process that is still listed but already gone
                        // is skipped by the HasExited check.
                        processes = Process.GetProcessesByName(currentProcess.ProcessName);
                        index = processes.GetLength(0);
                    }
                    else
                    {
                        Environment.Exit(0);
                    }
                }
            }
        }
        catch{}
    }
}
