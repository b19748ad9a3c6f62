/*
 * Integration tests of the updater. The tests run TaldaVia.exe under mono, drive FrmMain directly,
 * or call the DalnoNexWEBService proxy, all against an HTTP server started with python3 on a free
 * local port. IClassFixture shares one UpdateServer across all UpdateTests and disposes it after
 * them, which kills the server process. Each test works in its own temp folder holding a copy of
 * stubs/demosoft.sh. The run test counts lines in started.log as the number of program starts.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaldaVia.dalnonex;
using Xunit;

namespace TaldaVia.Tests
{
    /// <summary>
    /// The stand-in update server (stubs/update_server.py) on a free port, stopped after the tests
    /// </summary>
    public class UpdateServer : IDisposable
    {
        /// <summary>
        /// Computed once per process by walking up from the test binary folder to the first folder
        /// that contains stubs; the server runs there, and the tests copy files from it.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly int Port = FreePort();
        private readonly Process _server;

        public UpdateServer() {
            // Passes the port and stubs/update as script arguments, then polls up to 100 times,
            // 100 ms apart (about 10 s), until a TCP connection succeeds. After the last try it
            // returns without error.
            _server = Process.Start(new ProcessStartInfo("python3", string.Format("stubs/update_server.py {0} stubs/update", Port)) { WorkingDirectory = Root, UseShellExecute = false });
            for (var i = 0; i < 100; i++) {
                try {
                    using (new TcpClient("127.0.0.1", Port)) return;
                } catch (SocketException) {
                    Thread.Sleep(100);
                }
            }
        }

        public static int FreePort() {
            // Binding to port 0 lets the OS choose a free port; the listener stops at once and
            // only the number is kept. The unreachable test relies on nothing listening there.
            var lListener = new TcpListener(IPAddress.Loopback, 0);
            lListener.Start();
            var lPort = ((IPEndPoint) lListener.LocalEndpoint).Port;
            lListener.Stop();
            return lPort;
        }

        private static string FindRoot() {
            var lDir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(lDir, "stubs"))) lDir = Path.GetDirectoryName(lDir);
            return lDir;
        }

        public void Dispose() {
            _server.Kill();
            _server.WaitForExit();
        }
    }

    public class UpdateTests : IClassFixture<UpdateServer>
    {
        private static readonly string BuildDir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly UpdateServer _server;

        public UpdateTests(UpdateServer server) {
            _server = server;
            File.Copy(Path.Combine(UpdateServer.Root, "stubs", "demosoft.sh"), Path.Combine(_dir, "demosoft.sh"));
        }

        private string ServiceUrl(int port) {
            return string.Format("http://127.0.0.1:{0}/webshelper/service.php", port);
        }

        private void RunTaldaVia(int starts) {
            // MONO_IOMAP=all makes mono treat file paths case-insensitively.
            var lStart = new ProcessStartInfo("mono", "TaldaVia.exe") { WorkingDirectory = _dir, UseShellExecute = false };
            lStart.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var lProcess = Process.Start(lStart)) Assert.True(lProcess.WaitForExit(120000));
            var lTrace = Path.Combine(_dir, "started.log");
            // Waits up to 2 minutes for the process, then polls started.log for up to about 10 s
            // until it has starts lines, and requires exactly that count. Because starts counts
            // all runs in one test, the second run passes 2.
            for (var i = 0; i < 100 && (!File.Exists(lTrace) || File.ReadAllLines(lTrace).Length < starts); i++) Thread.Sleep(100);
            Assert.Equal(starts, File.ReadAllLines(lTrace).Length);
        }

        private void AssertVersion(string file, int major, int minor) {
            var lParams = Params.CreateNonCryptedParamsWithoutEtalon(Path.Combine(_dir, file));
            Assert.Equal(major, lParams.GetIntegerParam("MajorVersion"));
            Assert.Equal(minor, lParams.GetIntegerParam("MinorVersion"));
        }

        [Fact]
        public void UpdatesUnpacksAndStartsTheProgramThenFindsNoNewerVersion() {
            // Copies the whole build output. It then moves the config's service URL from port 8080
            // to the fixture's port and points UpdateServerAndDirectory in TaldaVia.xml at the
            // same server, starting from version 1.0.
            foreach (var lFile in Directory.GetFiles(BuildDir, "*.*")) File.Copy(lFile, Path.Combine(_dir, Path.GetFileName(lFile)));
            var lConfig = Path.Combine(_dir, "TaldaVia.exe.config");
            File.WriteAllText(lConfig, File.ReadAllText(lConfig).Replace(ServiceUrl(8080), ServiceUrl(_server.Port)));
            Params.CreateNonCryptedParamsWithoutEtalon(Path.Combine(_dir, "TaldaVia.xml")).SetStringParam("UpdateServerAndDirectory", string.Format("http://127.0.0.1:{0}/", _server.Port));
            AssertVersion("TaldaVia.xml", 1, 0);

            // First run: the server offers 1.1, so the archive is downloaded, unpacked
            // (payload.txt appears) and deleted, both version files become 1.1, and the program
            // starts once.
            RunTaldaVia(1);
            Assert.True(File.Exists(Path.Combine(_dir, "payload.txt")));
            Assert.False(File.Exists(Path.Combine(_dir, "DemoSoft.zip")));
            AssertVersion("TaldaVia.xml", 1, 1);
            AssertVersion("DemoSoft.xml", 1, 1);

            File.Delete(Path.Combine(_dir, "payload.txt"));
            // Second run with payload.txt removed: no newer version exists, so nothing is unpacked
            // again, yet the program still starts, making two lines in the log.
            RunTaldaVia(2);
            Assert.False(File.Exists(Path.Combine(_dir, "payload.txt")));
            AssertVersion("TaldaVia.xml", 1, 1);
        }

        [Fact]
        public void UnreachableServiceShowsUpdateErrorAndStartsNothing() {
            File.Copy(Path.Combine(BuildDir, "english.txt"), Path.Combine(_dir, "english.txt"));
            File.Copy(Path.Combine(BuildDir, "TaldaVia.xml"), Path.Combine(_dir, "TaldaVia.xml"));
            // Sets FrmMain's static WorkDir and Parameters by hand and forces the en-US UI culture
            // so the log shows the English texts.
            FrmMain.WorkDir = _dir;
            FrmMain.Parameters = Params.CreateNonCryptedParamsWithoutEtalon(Path.Combine(_dir, "TaldaVia.xml"));
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            using (var lForm = new FrmMain()) {
                // A fresh free port has nothing listening, so the direct call throws WebException,
                // and its message is the text the form must log.
                lForm.DalnoNexWebService.Url = ServiceUrl(UpdateServer.FreePort());
                var lError = Assert.Throws<WebException>(() => lForm.DalnoNexWebService.CheckUpdates("DemoSoft", "1.0")).Message;
                // FrmMainShown and tbLog are private, so reflection runs the update check without
                // showing the form and then reads the log text.
                typeof(FrmMain).GetMethod("FrmMainShown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lForm, new object[] { lForm, EventArgs.Empty });
                var lLog = ((TextBox) typeof(FrmMain).GetField("tbLog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lForm)).Text;
                // The log must end with "Update error!" followed by the exception message, and the
                // form must not close itself.
                Assert.EndsWith(Environment.NewLine + "Update error!" + Environment.NewLine + lError + Environment.NewLine, lLog);
                Assert.False(lForm.IsDisposed);
            }
            // No started.log means the program was never launched.
            Assert.False(File.Exists(Path.Combine(_dir, "started.log")));
        }

        [Fact]
        public void DownloadsOfTheNameVariantsLeaveOneCopyOfTheArchive() {
            var lArchive = Path.Combine(_dir, "DemoSoft.zip");
            var lLink = string.Format("http://127.0.0.1:{0}/", _server.Port);
            using (var lForm = new FrmMain()) {
                // The two URLs differ only in case and both write the same target path. The check
                // below compares the result with a direct download of the archive's bytes.
                lForm.Download(lArchive, lLink + "demosoft.zip");
                lForm.Download(lArchive, lLink + "DEMOSOFT.ZIP");
            }
            using (var lClient = new WebClient()) Assert.Equal(lClient.DownloadData(lLink + "demosoft.zip"), File.ReadAllBytes(lArchive));
        }

        [Fact]
        public void CheckUpdatesAsyncRaisesCompletedWithTheServiceAnswer() {
            // CheckUpdatesAsync returns at once. The Completed handler stores the result and
            // signals the event, which the test waits on for up to 30 s, and the server answers
            // 1.1 for version 1.0.
            var lService = new DalnoNexWEBService { Url = ServiceUrl(_server.Port) };
            string lResult = null;
            var lDone = new ManualResetEvent(false);
            lService.CheckUpdatesCompleted += (sender, e) => {
                lResult = e.Result;
                lDone.Set();
            };
            lService.CheckUpdatesAsync("DemoSoft", "1.0");
            Assert.True(lDone.WaitOne(30000));
            Assert.Equal("1.1", lResult);
        }
    }
}
