/*
 * Starts the built program as a separate Mono process and watches it from outside through X11
 * window listings and the Linux /proc file system. The first test checks that exactly one program
 * window, 1016 pixels wide, becomes visible and that the process then stays nearly idle. Run
 * executes a command and returns its standard output, which ViewableWindowWidths uses twice per
 * matching window and ProcessorTicks complements with CPU time. The second test only checks that
 * closing other instances returns without an exception.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    public class StartTests
    {
        private static string Run(string file, string args)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, since waiting first could block
                // once the pipe buffer fills.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>Widths of the program's windows on the display that are mapped (viewable).</summary>
        private static string ViewableWindowWidths()
        {
            string widths = "";
            // The tree listing yields each window's hex id and width for titles starting with
            // 'Fahrpr'; a second xwininfo per id tells whether it is mapped, so hidden windows add
            // nothing.
            foreach (Match m in Regex.Matches(Run("xwininfo", "-root -tree"), "(0x[0-9a-f]+) \"Fahrpr.*\": \\(\\)\\s+(\\d+)x"))
            {
                if (Run("xwininfo", "-id " + m.Groups[1].Value).Contains("IsViewable"))
                {
                    // Each width ends with ';', so one 1016-pixel window gives "1016;" and any
                    // second visible window would break the equality check.
                    widths += m.Groups[2].Value + ";";
                }
            }
            return widths;
        }

        /// <summary>Processor time a process has used, in clock ticks (Mono's Process gives 0 for another process).</summary>
        private static long ProcessorTicks(Process process)
        {
            string[] stat = File.ReadAllText("/proc/" + process.Id + "/stat").Split(' ');
            // Fields 14 and 15 of the stat line (indexes 13 and 14) are user and system time.
            return long.Parse(stat[13]) + long.Parse(stat[14]);
        }

        [Fact]
        public void StartShowsTheMainWindowAndClosesTheWaitForm()
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(MainForm2).Assembly.Location), "FahrpruefungVerwaltung.exe");
            using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                try
                {
                    string widths = "";
                    // Polls every 500 ms for up to 60 rounds, about 30 seconds, until the main
                    // window's width appears.
                    for (int i = 0; i < 60 && !widths.Contains("1016;"); i++)
                    {
                        Thread.Sleep(500);
                        widths = ViewableWindowWidths();
                    }
                    Assert.Equal("1016;", widths);
                    Assert.False(program.HasExited);
                    // The wait form is hidden on its own thread, so the main thread idles in its message loop.
                    long before = ProcessorTicks(program);
                    Thread.Sleep(2000);
                    // Fewer than 100 ticks in 2 seconds; at the common 100 ticks per second that
                    // is under half of one core.
                    Assert.True(ProcessorTicks(program) - before < 100);
                }
                finally
                {
                    // Killed in finally so a failed assertion does not leave the program running.
                    program.Kill();
                }
            }
        }

        [Fact]
        public void NoOtherInstanceLetsTheStartGoOn()
        {
            // Passes as long as the call returns without throwing.
            AppBootstrap.CloseOtherInstances();
        }
    }
}
