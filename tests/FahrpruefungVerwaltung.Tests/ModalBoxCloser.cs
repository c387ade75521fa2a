using System.Linq;
using System.Windows.Forms;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>Closes a modal box (a message the program shows) shortly after it opens, so a test goes on past it.</summary>
    internal static class ModalBoxCloser
    {
        /// <summary>Starts closing boxes until the returned timer is stopped.</summary>
        public static Timer Start()
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate { Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal); if (box != null) box.Close(); };
            timer.Start();
            return timer;
        }
    }
}
