/*
 * Checks for and applies a newer version of another program, then starts that program. When the
 * form is first shown, FrmMainShown reads the installed version and settings from TaldaVia.xml and
 * asks the web service whether a newer version exists. If one does, it downloads the ZIP with
 * Download, unpacks it over the working directory, and writes the new version number into both
 * settings files. Progress and errors go to the read-only log box in the chosen language. The
 * program named by StartAppName is launched only if no step threw; otherwise the form stays open
 * showing the error.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using TaldaVia.dalnonex;

namespace TaldaVia
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Folder holding the executable; every file the updater reads or writes is resolved
        /// against it.
        /// </summary>
        public static string WorkDir = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Loaded once at type initialization without a reference file, so no parameters are added
        /// or dropped: every name read below must already exist in TaldaVia.xml or GetParam throws.
        /// </summary>
        public static Params Parameters = Params.CreateNonCryptedParamsWithoutEtalon(string.Format("{0}\\{1}", WorkDir, "TaldaVia.xml"));
        public DalnoNexWEBService DalnoNexWebService = new DalnoNexWEBService();
        private int _major;
        private int _minor;
        private string _softCode;
        private string _updateDir;
        private string _etalonFile;

        public FrmMain() {
            InitializeComponent();
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.DefaultConnectionLimit = 10000;
        }

        /// <summary>
        /// Runs on the Shown event, so the window and log are visible before the blocking network
        /// and file work starts; the DoEvents calls let the log repaint between steps.
        /// </summary>
        private void FrmMainShown(object sender, EventArgs e) {
            // The message language is English unless the UI culture name contains ru-RU or uk-UA;
            // Strings itself falls back to Russian when the chosen language file is absent.
            var lCulture = Thread.CurrentThread.CurrentUICulture.Name;
            var lLangChoice = Languages.English;
            if (lCulture.Contains("ru-RU")) lLangChoice = Languages.Russian;
            else if (lCulture.Contains("uk-UA")) lLangChoice = Languages.Ukrainian;
            var lStartOk = true;
            // Any exception from reading settings, the web call, unpacking or saving lands in the
            // catch, where it is logged and blocks the program start; disposing the Strings object
            // deletes its temporary copy of the language file.
            using (var lMessages = new Strings(WorkDir, lLangChoice)) {
                try {
                    Application.DoEvents();
                    _major = Parameters.GetIntegerParam("MajorVersion");
                    _minor = Parameters.GetIntegerParam("MinorVersion");
                    _softCode = Parameters.GetStringParam("SoftCode");
                    _updateDir = Parameters.GetStringParam("UpdateServerAndDirectory");
                    _etalonFile = Parameters.GetStringParam("EtalonParamsFile");
                    // Each message template receives Environment.NewLine as its last format
                    // argument.
                    tbLog.AppendText(string.Format(lMessages.GetString("CheckUpdate"), Parameters.GetStringParam("SoftName"), Environment.NewLine));
                    tbLog.AppendText(string.Format(lMessages.GetString("LastPresentVersion"), _major, _minor, Environment.NewLine));
                    tbLog.AppendText(string.Format(lMessages.GetString("SearchNewVersions"), Environment.NewLine));
                    Application.DoEvents();
                    // The installed version is sent as "major.minor", so 2 and 14 give "2.14"; an
                    // empty reply means no update is available.
                    string lNewver = DalnoNexWebService.CheckUpdates(_softCode, _major.ToString() + '.' + _minor);
                    if (lNewver == "") tbLog.AppendText(string.Format(lMessages.GetString("NotFoundUpdates"), Environment.NewLine));
                    else {
                        tbLog.AppendText(string.Format(lMessages.GetString("NewVersionPresent"), lNewver, Environment.NewLine));
                        tbLog.AppendText(string.Format(lMessages.GetString("StartDownloading"), Environment.NewLine));
                        Application.DoEvents();
                        // Removes an archive left from an earlier run, so that archive is not
                        // unpacked when none of the downloads below succeeds.
                        if (File.Exists(string.Format("{0}\\{1}", WorkDir, _softCode + ".zip"))) File.Delete(string.Format("{0}\\{1}", WorkDir, _softCode + ".zip"));
						// Tries four letter-case spellings of the archive name on the server.
						// Download swallows failures, and a failed request throws before the
						// target file is opened, so a miss leaves an earlier copy intact while a
						// later hit overwrites it.
						Download(string.Format("{0}\\{1}", WorkDir, _softCode + ".zip"), string.Format("{0}{1}", _updateDir, _softCode.ToLower() + ".zip"));
					    Download(string.Format("{0}\\{1}", WorkDir, _softCode + ".zip"), string.Format("{0}{1}", _updateDir, _softCode.ToLower() + ".ZIP"));
					    Download(string.Format("{0}\\{1}", WorkDir, _softCode + ".zip"), string.Format("{0}{1}", _updateDir, _softCode.ToUpper() + ".zip"));
					    Download(string.Format("{0}\\{1}", WorkDir, _softCode + ".zip"), string.Format("{0}{1}", _updateDir, _softCode.ToUpper() + ".ZIP"));
                        FolderZipper.UnZipFiles(string.Format("{0}\\{1}", WorkDir, _softCode + ".zip"), WorkDir, "", true, true, "");
                        tbLog.AppendText(string.Format(lMessages.GetString("UpdateComplete"), lNewver, Environment.NewLine));
                        // Splits the reply at its first dot, so "3.7" gives major "3" and minor
                        // "7". A reply without a dot makes the next line throw, and that is
                        // reported as an update error after the files were already unpacked.
                        var lMi = lNewver.Substring(lNewver.IndexOf(".") + 1);
                        var lMj = lNewver.Substring(0, lNewver.IndexOf("."));
                        // With the default cache size of 1, each set already writes TaldaVia.xml,
                        // and Save writes it once more.
                        Parameters.SetIntegerParam("MajorVersion", Convert.ToInt32(lMj));
                        Parameters.SetIntegerParam("MinorVersion", Convert.ToInt32(lMi));
                        Parameters.Save();
                        // The file named by EtalonParamsFile is opened the same way and receives
                        // the same version parts as strings; both names must already exist in it
                        // or SetStringParam throws.
                        var lParams = Params.CreateNonCryptedParamsWithoutEtalon(string.Format("{0}\\{1}", WorkDir, _etalonFile));
                        lParams.SetStringParam("MajorVersion", lMj);
                        lParams.SetStringParam("MinorVersion", lMi);
                        lParams.Save();
                    }
                    tbLog.AppendText(string.Format(lMessages.GetString("StartProgram"), Environment.NewLine));
                    Application.DoEvents();
                } catch (Exception ex) {
                    tbLog.AppendText(string.Format(lMessages.GetString("UpdateError"), Environment.NewLine));
                    tbLog.AppendText(string.Format("{0}{1}", ex.Message, Environment.NewLine));
                    lStartOk = false;
                }
            }
            // On failure the method returns here, leaving the form open with the error in the log.
            if (!lStartOk) return;
            // Disposing the Process object only releases its handle; the started program keeps
            // running after this form closes.
            using (var lProcess = new System.Diagnostics.Process()) {
                lProcess.StartInfo.FileName = string.Format("{0}\\{1}", WorkDir, Parameters.GetStringParam("StartAppName"));
                lProcess.Start();
            }
            Close();
        }

        /// <summary>
        /// Streams the response at link into aDestinationFullPath in 2048-byte chunks and creates
        /// the target folder if needed. Every exception is swallowed, so a caller can only tell
        /// success from failure by looking at the file.
        /// </summary>
        public void Download(string aDestinationFullPath, string link)
        {
            try
            {
                var lRequest = (HttpWebRequest) WebRequest.Create(link);
                lRequest.KeepAlive = false;
                lRequest.UserAgent = "Mozila/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; MyIE2;";
                // A fresh connection group name per request keeps each download on its own
                // connection.
                lRequest.ConnectionGroupName = Guid.NewGuid().ToString();
                lRequest.KeepAlive = true;
				var lResponse = lRequest.GetResponse();
				var lResponseStream = lResponse.GetResponseStream();
				FileStream loFile;
				var loDir = new DirectoryInfo(Path.GetDirectoryName(aDestinationFullPath));
				if (!loDir.Exists) loDir.Create();
				// FileMode.Create truncates an existing file, so a later successful download
				// replaces an earlier one.
				loFile = File.Open(aDestinationFullPath, FileMode.Create);
				var lBuffer = new Byte[2048];
				int lBytesRead;
				try
				{
					while (true) {
						if (lResponseStream != null) {
						    lBytesRead = lResponseStream.Read(lBuffer, 0, lBuffer.Length);
						    // Read returns 0 only at the end of the stream.
						    if (lBytesRead == 0) {
						        break;
						    }
						    loFile.Write(lBuffer, 0, lBytesRead);
						}
					}
				}
				finally
				{
					// Closes the streams and the response even when reading or writing throws.
					if (lResponseStream != null) lResponseStream.Close();
					loFile.Close();
					lResponse.Close();
				}
            }
            catch
            {
            }
        }

}
}
