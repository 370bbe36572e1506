/*
 * Checks the update check against a local Python update server script started on a free port.
 * Server starts the script and reads its chosen port. Check points the main window at a port, runs
 * CheckUpdate and joins its thread so the result has arrived. The test starts with a newer version
 * to get the reminder, then checks the same version and a server that has stopped, and neither of
 * these may show a reminder.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>The update check at start, against stubs/UpdateServer on loopback.</summary>
    public class UpdateCheckTests
    {
        /// <summary>Starts the update server stand-in on a free port; its first line is the port.</summary>
        static Process Server(string version, out int port)
        {
            // The script is found five levels above the test output directory. It gets port 0 and
            // the version it should report, and its first output line is the port it took.
            ProcessStartInfo psi = new ProcessStartInfo("python3",
                "\"" + System.AppDomain.CurrentDomain.BaseDirectory + "/../../../../../stubs/UpdateServer/update_server.py\" 0 " + version);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process p = Process.Start(psi);
            port = int.Parse(p.StandardOutput.ReadLine());
            return p;
        }

        static void Check(FormMain f, int port)
        {
            // The port is set before CheckUpdate, and the join on the check thread makes the
            // outcome final before the UI is pumped.
            Ui.Set(f, "http_port", port);
            Ui.Call(f, "CheckUpdate");
            Ui.Get<System.Threading.Thread>(f, "threadUrf").Join();
            Application.DoEvents();
        }

        [Fact]
        public void ANewerVersionShowsTheReminderTheSameVersionOrNoServerNothing()
        {
            int newerPort, samePort;
            Process newer = Server("9.9.9", out newerPort), same = Server(FormMain.softwareVersion, out samePort);
            INIhelp ini = new INIhelp();
            ini.SetName(Application.StartupPath + "\\Data\\CA10.dat");
            FormMain f;
            try
            {
                // Automatic checking and the newer server's address are written before the start,
                // so the startup check contacts that server. The address is cleared straight after
                // the start.
                ini.SetValue("CONFIG", "AutoExamineUpdate", "1");
                ini.SetValue("CONFIG", "UpdateServer", "127.0.0.1:" + newerPort);
                f = Ui.StartMain();
            }
            finally
            {
                ini.SetValue("CONFIG", "UpdateServer", "");
            }
            try
            {
                Assert.True(Ui.WaitFor(() => Ui.Get<UpdateRemindForm>(f, "urf") != null));
                UpdateRemindForm urf = Ui.Get<UpdateRemindForm>(f, "urf");
                Assert.Equal(FormMain.resourceManager.GetString("Version") + ": 9.9.9", Ui.Get<Label>(urf, "label_version").Text);
                Ui.Click(Ui.Get<Button>(urf, "but_ok"));
                Assert.Null(Ui.Get<UpdateRemindForm>(f, "urf"));

                // The URL built for the same-version server carries its port, yet no reminder
                // appears.
                Check(f, samePort);
                Assert.Contains(":" + samePort + "/", FormMain.versionUrl);
                Assert.Null(Ui.Get<UpdateRemindForm>(f, "urf"));
                // With the newer server stopped, the check must quietly show nothing.
                newer.Kill();
                newer.WaitForExit();
                Check(f, newerPort);
                Assert.Null(Ui.Get<UpdateRemindForm>(f, "urf"));
                f.Close();
            }
            finally
            {
                // The newer server may already have exited from the earlier Kill, so it is only
                // killed if it is still running.
                if (!newer.HasExited) newer.Kill();
                same.Kill();
            }
        }
    }
}
