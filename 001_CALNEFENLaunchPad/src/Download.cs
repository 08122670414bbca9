/*
 * Downloads a set of release modules, shows progress, and installs them into their folders. The
 * caller passes in the token and each module with its install folder before showing the form,
 * because the Load handler adds up the sizes and starts a background thread. That thread first
 * downloads every module into a temp folder, unzipping it if needed, and only after all have
 * arrived moves them over the live files. The thread and a 250 ms UI timer share the progress and
 * status fields. The timer closes the form with OK or Cancel once the thread sets _isComplete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CALNEFEN.Shared.Deployment;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace CALNEFEN.LaunchPad
{
    public partial class Download : Form
    {
        /// <summary>
        /// Maps each module row to the install folder it goes into. That folder is joined to names
        /// by plain string concatenation, so it is expected to end with a directory separator.
        /// </summary>
        private Dictionary<dsdReleaseDetails.ReleaseModuleRow, string> _downloadList = new Dictionary<dsdReleaseDetails.ReleaseModuleRow, string>();


        /// <summary>
        /// The download thread writes these counters and the UI timer reads them; _totalSize is
        /// fixed once at Load.
        /// </summary>
        private long _totalSize = 0;
        private long _totalProgress = 0;
        private long _currentSize = 0;
        private long _currentProgress = 0;
        private string _currentFile;
        private int _bytesPerSecond = 0;
        private long _prevTotalByteTick = 0;

        private Thread _downloadThread = null;
        private bool _isComplete = false;
        private string _token = "";
        private bool _isErrored = false;
        private string _lastError = "";
        private bool _cancelDownload = false;
        private bool _requireRestart = false;

        /// <summary>
        /// The token is sent with every module request and passed to the restarted process, so set
        /// it before the form loads.
        /// </summary>
        public void SetToken(string Token)
        {
            _token = Token;
        }

        public void AddToDownload(CALNEFEN.Shared.Deployment.dsdReleaseDetails.ReleaseModuleRow ReleaseModule, string InstallFolder)
        {
            // Dictionary.Add throws ArgumentException if the same row is added twice.
            _downloadList.Add( ReleaseModule, InstallFolder );
        }

        public int DownloadFileCount
        {
            get { return _downloadList.Count; }
        }

        public Download()
        {
            InitializeComponent();
        }

        private void Download_Load(object sender, EventArgs e)
        {
            // The total is summed before the thread starts, so the overall progress bar has a
            // fixed maximum for the whole run.
            foreach (dsdReleaseDetails.ReleaseModuleRow rmr in _downloadList.Keys)
            {
                _totalSize += rmr.SizeInBytes;
            }

            // Start the download thread
            _downloadThread = new Thread(new ThreadStart(DownloadThread));
            // As a background thread it does not keep the process alive if the form's thread exits
            // first.
            _downloadThread.IsBackground = true;
            _downloadThread.Start();

            tmrUpdate.Enabled = true;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel this download?", "Cancel?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();
                // WriteFileData checks this flag after each 32 KB read, and the loop checks it
                // after each file. The form waits up to 5 seconds for the thread to stop before
                // aborting it.
                _cancelDownload = true;
                if (_downloadThread.Join(5000) == false)
                    _downloadThread.Abort();
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            // When the thread finishes, the tick stops the timer and closes the form: Cancel with
            // the error message on failure, OK on success.
            if (_isComplete == true)
            {
                tmrUpdate.Enabled = false;
                if (_isErrored == true)
                {
                    MessageBox.Show(string.Format("Download was stopped: {0}", _lastError));
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }

            prgCurrent.Maximum = (int)_currentSize;
            // The download thread sets the next file's size before it resets the progress.
            prgCurrent.Value = (int)Math.Min(_currentProgress, prgCurrent.Maximum);
            prgTotal.Maximum = (int)_totalSize;
            prgTotal.Value = (int)_totalProgress;

            lblCurrentFile.Text = _currentFile;
            // Sizes are shown in units of 1000 bytes, so 2,500,000 bytes displays as 2500 KB.
            lblCurrentFileSize.Text = string.Format("{0} / {1} KB", _currentProgress / 1000, _currentSize / 1000);
            lblTotalDownloadSize.Text = string.Format("{0} / {1} KB", _totalProgress / 1000, _totalSize / 1000);

            // A zero previous value means no sample has been taken yet, and the label then shows
            // "??".
            if (_prevTotalByteTick != 0)
            {
                // Calculate bytes per second
                _bytesPerSecond = (prgTotal.Value - (int)_prevTotalByteTick) * 4; // Timer ticks every 250ms (4 updates per second)

                // For example, a total that moves from 100000 to 150000 in one tick gives 50000 ×
                // 4 = 200000 bytes/sec, shown as 200 KB/Sec.
                lblSpeed.Text = string.Format("{0} KB/Sec", _bytesPerSecond / 1000);
            }
            else
                lblSpeed.Text = "?? KB/Sec";

            _prevTotalByteTick = prgTotal.Value;
        }

        private void DownloadThread()
        {
            try
            {
                CALNEFEN.Shared.Deployment.Download DownloadObj = new CALNEFEN.Shared.Deployment.Download(true, Program.GetServerList());
                Dictionary<string, string> moveList = new Dictionary<string, string>();
                List<string> launchFiles = new List<string>();
                bool pendingRestart = false;

                // Every module is downloaded before any live file is replaced. If a download fails
                // or is canceled, nothing in the install folders has been touched yet.
                foreach(dsdReleaseDetails.ReleaseModuleRow rmRow in _downloadList.Keys)
                {
                    string baseFolder = _downloadList[rmRow];
                    // With a base of "C:\App\", module ID 42 and filename "bin\tool.dll", the temp
                    // file is "C:\App\temp\42.tool.dll".
                    string tempFolder = string.Format("{0}temp\\", baseFolder);
                    // The module's ID keeps apart modules of equal file names in different subfolders.
                    string tempfile = string.Format("{0}{1}.{2}", tempFolder, rmRow.ReleaseModuleID, Path.GetFileName(rmRow.Filename));
                    string destFile = GetPathInFolder(baseFolder, rmRow.Filename);

                    _currentFile = rmRow.Description;
                    _currentSize = rmRow.SizeInBytes;
                    // The size is set before the progress is reset. The timer clamps the value
                    // against the maximum, which covers a tick that falls between these two
                    // writes.
                    _currentProgress = 0;

                    if (Directory.Exists(tempFolder) == false)
                        Directory.CreateDirectory(tempFolder);

                    // Any temp file left from an earlier run is deleted first, because
                    // File.OpenWrite does not truncate an existing file.
                    if (File.Exists(tempfile) == true)
                        File.Delete(tempfile);

                    using (FileStream fsFile = File.OpenWrite(tempfile))
                    using (Stream rmStream = DownloadObj.DownloadFile(_token, rmRow.ReleaseModuleID))
                        WriteFileData(rmStream, fsFile);
                    
                    if (rmRow.IsCompressed == true)
                    {
                        // The compressed download is renamed out of the way so the unzipped data
                        // can be written under the original temp name, which is the name moveList
                        // uses.
                        File.Move(tempfile, tempfile + "_");

                        FileStream input = File.OpenRead(tempfile + "_");
                        using (FileStream output = File.OpenWrite(tempfile))
                        using (var Decompress = new System.IO.Compression.GZipStream(input, System.IO.Compression.CompressionMode.Decompress))
                        {
                            CopyStream(Decompress, output);
                        }

                        // Disposing the GZipStream also closes the input stream, which must happen
                        // before this delete can succeed.
                        File.Delete(tempfile + "_");
                    }

                    // A cancel that interrupted WriteFileData leaves a partial file. Returning
                    // here still runs the finally block, so the timer reports the cancel message.
                    if (_cancelDownload == true)
                    {
                        _isErrored = true;
                        _lastError = "Download canceled by user";
                        return;
                    }

                     // Modules whose release has type 7 set the restart flag and are never
                     // recorded as launch files.
                     if (rmRow.ReleaseRow.ReleaseTypeID == 7)
                        pendingRestart = true;

                     if (rmRow.IsLaunchFile == true && rmRow.ReleaseRow.ReleaseTypeID != 7)
                         launchFiles.Add(destFile);

                     moveList.Add(tempfile, destFile);
               }

                MoveFilesLive(moveList); // This should setup _requireRestart

                if (pendingRestart == true)
                {
                    MessageBox.Show("There have been updates to the launch pad, you must re-login to complete your installation.\r\n\r\nPress OK to restart the login screen.", "Login Required", MessageBoxButtons.OK);

                    RestartApp();
                }
            }
            catch (Exception ex)
            {
                _lastError = ex.Message;
                _isErrored = true;
            }
            finally
            {
                _isComplete = true;
            }
        }

        /// <summary>
        /// Resolves the combined path and throws if it falls outside the base folder. For example,
        /// base "C:\App\" with "..\other.dll" resolves to "C:\other.dll" and is rejected. Adding a
        /// trailing separator stops "C:\AppData" from matching "C:\App". The value returned is the
        /// plain concatenation, not the resolved path.
        /// </summary>
        private static string GetPathInFolder(string baseFolder, string fileName)
        {
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                fullBase += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(fullBase, fileName ?? ""));
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException(string.Format("Module file {0} is outside of the install folder", fileName));
            return baseFolder + fileName;
        }

        private void CopyStream(Stream input, Stream output)
        {
            byte[] buffer = new byte[32768];
            while (true)
            {
                int read = input.Read(buffer, 0, buffer.Length);
                if (read <= 0) return;
                output.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// Takes the contents of source stream and writes them to the Dest Stream, and does status display
        /// </summary>
        /// <param name="SourceStream"></param>
        /// <param name="DestStream"></param>
        private void WriteFileData(System.IO.Stream SourceStream, FileStream DestStream)
        {
            // Progress counters go up before each write, so the displayed totals count bytes
            // received.
            byte[] buffer = new byte[32768];
            int actual_read = 0;

            while ((actual_read = SourceStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                if (_cancelDownload == true)
                    break; // Canceled by user
                _currentProgress += actual_read;
                _totalProgress += actual_read;

                DestStream.Write(buffer, 0, actual_read);
            }

            // Both streams are closed here, so the using blocks in the caller dispose streams that
            // are already closed.
            DestStream.Close();
            SourceStream.Close();        
        }

        private void RestartApp()
        {
            // Starts a new instance of the current executable with the token as its only argument,
            // then ends this process.
            Process.Start( Process.GetCurrentProcess().MainModule.FileName, _token);
             this.DialogResult = DialogResult.Cancel;
            Application.Exit();
            // Called from the download thread, Application.Exit leaves Mono's message loops running.
            Environment.Exit(0);
        }


        /// <summary>
        /// Each file is retried until UpdateFile returns OK. A Cancel throws, and DownloadThread
        /// catches it and reports it as the error. Files already moved before that stay in place.
        /// </summary>
        private void MoveFilesLive(Dictionary<string, string> moveList)
        {
            // Files that are locked but live in this executable's folder get the rename-aside
            // treatment in UpdateFile instead of a retry prompt.
            string workfolder = Path.GetDirectoryName( Process.GetCurrentProcess().MainModule.FileName );

            foreach (string tempFile in moveList.Keys)
            {
                string destFile = moveList[tempFile];
                CreateDirectoryTree( Path.GetDirectoryName( destFile ) );
                while (true)
                {
                    DialogResult dlgRes = UpdateFile( workfolder, tempFile, destFile );
                    if (dlgRes == DialogResult.Cancel)
                        throw new ApplicationException("User canceled due to file lock");
                    if (dlgRes == DialogResult.OK)
                        break; // Will loop until retry, canceled or success
                }
            }
        }

        private DialogResult UpdateFile(string workFolder, string tempFile, string destFile)
        {
            try
            {
                // The old file is deleted first because File.Move fails when the target already
                // exists.
                File.Delete(destFile);
                File.Move(tempFile, destFile);
            }
            catch
            {
                // Folders are compared ignoring case and trailing separators.
                if (Path.GetDirectoryName(destFile).ToUpper().TrimEnd(Path.DirectorySeparatorChar) == workFolder.ToUpper().TrimEnd(Path.DirectorySeparatorChar))
                {
                    _requireRestart = true;
                    string oldfile = destFile + ".old";
                    // An earlier ".old" copy is removed so the rename does not fail. If these
                    // moves throw, the exception leaves the catch and ends the whole download as
                    // an error.
                    if (File.Exists(oldfile) == true)
                        File.Delete(oldfile);
                    File.Move(destFile, destFile + ".old");
                    File.Move(tempFile, destFile);
                    return DialogResult.OK;
                }

                // Returns Retry or Cancel to the loop in MoveFilesLive.
                return MessageBox.Show(string.Format("The file {0} cannot be updated.\r\n\r\nClose all related programs and press Retry or Cancel if you wish to update at a later time.", destFile), "Cannot Update File", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
            return DialogResult.OK;
        }

        private void CreateDirectoryTree(string Folder)
        {
            string sbuild = "";
            // Creates each prefix in turn: "C:\App\bin" yields "C:\", then "C:\App\", then
            // "C:\App\bin\".
            foreach (string s in Folder.Split(Path.DirectorySeparatorChar))
            {
                sbuild += s + Path.DirectorySeparatorChar;
                if (Directory.Exists(sbuild) == false)
                    Directory.CreateDirectory(sbuild);
            }
        }
    }
}
