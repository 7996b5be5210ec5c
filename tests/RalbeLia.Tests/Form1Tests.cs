/*
 * Runs the main window end to end against a local server that answers 404. The test writes
 * TargetUrl.csv with that server's URL into a fresh temp folder, makes that folder current, and
 * runs Form1 in a message loop. Once the OK button becomes visible, it reads the result label and
 * clicks OK. It then checks the version label's format, the result text, and that OK closed the
 * window before a 30-second guard ended the loop.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RalbeLia.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void MainWindowShowsVersionAndVerdictAndOkCloses()
        {
            // A random name keeps separate runs from sharing files.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // The current directory is process-wide, so it is restored in finally.
            string previous = Directory.GetCurrentDirectory();
            using (var server = new LocalServer())
            {
                // The 404 answer counts as reachable in Verification.IsAccessible, so this URL
                // passes.
                File.WriteAllText(Path.Combine(folder, "TargetUrl.csv"), server.Url);
                Directory.SetCurrentDirectory(folder);
                try
                {
                    // Without MONO_IOMAP=all the form would fall back to its built-in, outside URLs.
                    Assert.True(File.Exists(@".\TargetUrl.csv"), "MONO_IOMAP=all is not set");
                    var form = new Form1();
                    Control ok = form.Controls.Find("metroButton1", true)[0];
                    // Read right after construction, before the loop starts.
                    string version = form.Controls.Find("versionLabel", true)[0].Text;
                    string verdict = null;
                    bool timedOut = false;
                    // A Windows Forms timer ticks on the UI thread inside Application.Run, so it
                    // may touch the controls; it polls every 100 ms.
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (sender, e) =>
                                  {
                                      if (ok.Visible)
                                      {
                                          // Stopped first so OK is clicked only once.
                                          timer.Stop();
                                          // Read before the click, because OK closes the form.
                                          verdict = form.Controls.Find("result", true)[0].Text;
                                          ((Button)ok).PerformClick();
                                      }
                                  };
                    var timeout = new Timer { Interval = 30000 };
                    timeout.Tick += (sender, e) =>
                                    {
                                        timedOut = true;
                                        // Ending the loop turns a hang into a timedOut failure.
                                        Application.Exit();
                                    };
                    timer.Start();
                    timeout.Start();

                    Application.Run(form);
                    timer.Dispose();
                    timeout.Dispose();

                    // "ver 1.2.3" matches, while "ver 1" does not.
                    Assert.Matches(@"^ver \d+(\.\d+)+$", version);
                    Assert.Contains("MeldeLia配車管理簿(ver3.9)", verdict);
                    Assert.False(timedOut, "OK did not close the window");
                }
                finally
                {
                    Directory.SetCurrentDirectory(previous);
                    // Removes the folder together with the csv.
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
