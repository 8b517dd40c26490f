/*
 * Runs a single file transfer to or from a server over FTP or HTTP on a worker thread, while a
 * modal progress dialog shows how far it has got. ShowDialog starts a thread that runs
 * DownloadFile or UploadFile, depending on direction, and then blocks in the base modal loop. The
 * worker and the dialog share fields such as bytesRead, fileSize, startTime, cancelled,
 * threadRunning and result. The worker sends its label updates and its final Close to the UI
 * thread through Invoke. Pressing Cancel during a transfer only sets cancelled; the worker sees
 * the flag, stops and closes the dialog itself. When retry is set, a failed result asks the user
 * whether to run the whole transfer again.
 */
using System;
using System.Net;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace DraveLia
{
    /// <summary>
    /// Set the public fields before calling ShowDialog, DeleteFile or CreateServerFolder, because
    /// each of them reads the fields when it builds its request.
    /// </summary>
    public class FtpForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses which method DownloadThread runs, and whether the labels and title say
        /// downloading or uploading.
        /// </summary>
        public enum Direction { Download, Upload };

        /// <summary>
        /// These delegates let Close, Hide, Show and UpdateProgressBar call themselves again on the
        /// UI thread when a worker thread calls them.
        /// </summary>
        private delegate void CloseDelegate();
        private delegate void HideDelegate();
        private delegate void ShowDelegate();
        private delegate void UpdateProgressBarDelegate();

        /// <summary>
        /// Host part of every URL built by CreateUrl.
        /// </summary>
        public string server = "ftp.drivehq.com";
        private string _userName = "ftpuser";
        private string _password = "FTP_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Write-only setters; the credentials go only on FTP requests, and the HTTP requests here
        /// are sent without them.
        /// </summary>
        public string userName { set { _userName = value; } }
        public string password { set { _password = value; } }

        /// <summary>
        /// Remote file name, which is also the local name when localFilename is empty; serverFolder
        /// is placed between the host and the file name.
        /// </summary>
        public string serverFilename = "";
        public string serverFolder = "";

        /// <summary>
        /// Local files are found by joining localFolder and the file name with a separator.
        /// </summary>
        public string localFolder = "";
        public string localFilename = "";

        /// <summary>
        /// When true, the dialog opens fully transparent and UpdateProgressBar shows it only after
        /// 5 seconds, so short transfers never appear on screen.
        /// </summary>
        public bool hide = true;

        public enum Mode { FTP, HTTP };
        public Mode mode;

        public Direction direction;

        /// <summary>
        /// Holds the server's status text or the exception text after a failed download, for the
        /// caller to read.
        /// </summary>
        public string progressDescription = String.Empty;

        /// <summary>
        /// Keeps ShowDialog asking and rerunning after a failure; it is cleared when the user picks
        /// Cancel in the prompt.
        /// </summary>
        public bool retry;

        /// <summary>
        /// Applied only to FTP uploads. retries is the number of extra upload attempts, so
        /// UploadFile makes up to retries + 1 tries.
        /// </summary>
        public bool usePassive = true;
        public int retries;

        /// <summary>
        /// cancelled is set on the UI thread by Close and polled by the worker's copy loops;
        /// threadRunning decides whether Close closes the window or only sets cancelled.
        /// </summary>
        private bool cancelled;
        private bool threadRunning;

        /// <summary>
        /// Both are int, so an upload larger than int.MaxValue bytes is capped at that value.
        /// </summary>
        private int fileSize;
        private int bytesRead;
        /// <summary>
        /// Time the current transfer began; UpdateProgressBar measures the rate from it.
        /// </summary>
        private DateTime startTime;

        private System.ComponentModel.IContainer components;
        private Button AbortButton;
        private Label filenameLabel;
        private ProgressBar progressBar;
        private Label timeRemainingLabel;
        private Label downloadRateLabel;
        private Label downloadedLabel;
        /// <summary>
        /// Stays Abort unless a transfer or delete sets it, so a dialog that ends any other way
        /// reports failure.
        /// </summary>
        private DialogResult result = DialogResult.Abort;

        /// <summary>
        /// The font is set before InitializeComponent so that font-based autoscaling lays the
        /// controls out with this font.
        /// </summary>
        public FtpForm(Font font)
        {
            this.Font = font;
            InitializeComponent();
        }

        /// <summary>
        /// Goes through the private Close, so a transfer in progress is cancelled rather than its
        /// window being closed under it.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// From the worker thread, Close sends itself to the UI thread and skips that step if the
        /// form is already disposed. On the UI thread it closes the form only when no transfer is
        /// running; otherwise it sets cancelled and leaves the worker to call Close again once it
        /// has finished.
        /// </summary>
        private void Close()
        {
            if (this.InvokeRequired)
            {
                if (!IsDisposed)
                {
                    CloseDelegate mi = new CloseDelegate(Close);
                    this.Invoke(mi, null);
                }
            }
            else
            {
                if (!threadRunning)
                {
                    base.Close();
                }
                else
                {
                    cancelled = true;
                }
            }
        }

        /// <summary>
        /// Uses the same marshalling as Close, but always hides the form.
        /// </summary>
        private void Hide()
        {
            if (this.InvokeRequired)
            {
                if (!IsDisposed)
                {
                    HideDelegate mi = new HideDelegate(Hide);
                    this.Invoke(mi, null);
                }
            }
            else
            {
                base.Hide();
            }
        }

        /// <summary>
        /// Uses the same marshalling as Close, but always shows the form.
        /// </summary>
        private void Show()
        {
            if (this.InvokeRequired)
            {
                if (!IsDisposed)
                {
                    ShowDelegate mi = new ShowDelegate(Show);
                    this.Invoke(mi, null);
                }
            }
            else
            {
                base.Show();
            }
        }

        /// <summary>
        /// Runs when the dialog first appears; it sets the file-name text for the direction and
        /// clears the statistics from any earlier run.
        /// </summary>
        private void FtpForm_Shown(object sender, EventArgs e)
        {
            if (direction == Direction.Download)
            {
                filenameLabel.Text = "Downloading file: ";
            }
            else
            {
                filenameLabel.Text = "Uploading file: ";
                this.Text = "Uploading File";
            }
            filenameLabel.Text += serverFilename;
            timeRemainingLabel.Text = "";
            downloadRateLabel.Text = "";
            downloadedLabel.Text = "";

            progressBar.Value = 0;
        }

        /// <summary>
        /// Computes the average rate as bytesRead divided by the seconds since startTime. For
        /// example, 2,048,000 bytes after 4 s gives 512,000 B/s, shown as "rate 500.0 kB/Sec". With
        /// a fileSize of 10,240,000, the remaining time is 10,240,000 / 512,000 − 4 = 16 s, shown
        /// as "Time remaining 16 seconds".
        /// </summary>
        private void UpdateProgressBar()
        {
            if (this.InvokeRequired)
            {
                if (!IsDisposed)
                {
                    UpdateProgressBarDelegate mi = new UpdateProgressBarDelegate(UpdateProgressBar);
                    this.Invoke(mi, null);
                }
            }
            else
            {
                TimeSpan ts = DateTime.Now - startTime;

                double bytesPerSecond = (double)(bytesRead) / ts.TotalSeconds;

                // Makes a window hidden by the hide option visible once the transfer has lasted 5
                // seconds.
                if ((ts.TotalSeconds >= 5) && (this.Opacity == 0))
                {
                    this.Opacity = 1;
                }

                // A fileSize of zero means the size is unknown or the file is empty, so the
                // progress bar and the time estimate are skipped.
                if (fileSize != 0)
                {
                    // ShowDialog resets Value to 0 before each attempt, so Maximum is set from
                    // fileSize only on the first update of each transfer.
                    if (progressBar.Value == 0)
                    {
                        progressBar.Maximum = fileSize;
                    }
                    progressBar.Value = bytesRead;
                    double timeRemaining = ((double)(fileSize) / bytesPerSecond - ts.TotalSeconds);
                    double timeRemainingHours = timeRemaining / 3600.0;
                    // Minutes and seconds are what is left after whole hours are taken off. For
                    // example, 130 s gives 2.17 minutes, which is displayed as (2.17 + 1) rounded,
                    // that is "3 minutes".
                    double timeRemainingMinutes = ((timeRemaining - Math.Floor(timeRemainingHours) * 3600) / 60);
                    double timeRemainingSeconds = timeRemaining - Math.Floor(timeRemainingHours) * 3600 - Math.Floor(timeRemainingMinutes) * 60;
                    string ss = "Time remaining ";
                    if (timeRemainingHours > 1)
                    {
                        ss += (timeRemainingHours + 1).ToString("F0") + " hours";
                    }
                    else
                        if (timeRemainingMinutes > 1)
                        {
                            ss += (timeRemainingMinutes + 1).ToString("F0") + " minutes";
                        }
                        else
                        {
                            ss += timeRemainingSeconds.ToString("F0") + " seconds";
                        }
                    timeRemainingLabel.Text = ss;
                }

                // Switches to MB/Sec with two decimals once the rate goes over 1024 kB/s.
                double rate = (double)bytesPerSecond / 1024;
                if (direction == Direction.Download)
                {
                    downloadRateLabel.Text = "Download ";
                    downloadedLabel.Text = "Downloaded ";
                }
                else
                {
                    downloadRateLabel.Text = "Upload ";
                    downloadedLabel.Text = "Uploaded ";
                }
                if (rate > 1024)
                {
                    downloadRateLabel.Text += "rate " + (rate / 1024).ToString("F2") + " MB/Sec";
                }
                else
                {
                    downloadRateLabel.Text += "rate " + rate.ToString("F1") + " kB/Sec";
                }

                // The transferred amount and the total each move from kB to MB above 1024 kB, with
                // one decimal.
                double d = (double)bytesRead / 1024;
                if (d > 1024)
                {
                    downloadedLabel.Text += (d / 1024).ToString("F1") + " MB of ";
                }
                else
                {
                    downloadedLabel.Text += d.ToString("F1") + " kB of ";
                }

                double total = (double)fileSize / 1024;
                if (total > 1024)
                {
                    downloadedLabel.Text += (total / 1024).ToString("F1") + " MB";
                }
                else
                {
                    downloadedLabel.Text += total.ToString("F1") + " kB";
                }
            }
        }

        /// <summary>
        /// Replaces the base ShowDialog so that callers always go through the transfer loop below.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        /// <summary>
        /// Each pass resets the display, starts a worker for one attempt and blocks in the modal
        /// loop until the worker closes the form. It loops again only while retry is set and the
        /// attempt did not end with OK.
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            do
            {
                filenameLabel.Text = "Downloading file: " + serverFilename;
                timeRemainingLabel.Text = "";
                downloadRateLabel.Text = "";
                downloadedLabel.Text = "";

                progressBar.Value = 0;

                cancelled = false;
                Thread t = new Thread(new ThreadStart(DownloadThread));
                // threadRunning is set before the thread starts, so a Cancel click that comes
                // before the worker runs still sets cancelled instead of closing the window.
                threadRunning = true;
                t.Name = "FtpThread";
                // The window handle exists before the worker starts, so its Close is always
                // marshalled to this thread.
                IntPtr handle = this.Handle;
                t.Start();

                if (hide)
                {
                    this.Opacity = 0;
                }
                // Returns after the worker calls Close with threadRunning already false.
                base.ShowDialog(owner);

                // The user's Cancel in this prompt clears retry, which ends the loop with the
                // failed result.
                if (retry && (result != DialogResult.OK))
                {
                    if (MessageBox.Show(owner, "The download failed.\r\nWould you like to try again?", "Download File", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        retry = false;
                    }
                }
            } while (retry && (result != DialogResult.OK));

            return result;
        }

        private string CreateUrl()
        {
            string url;
            if (mode == Mode.FTP)
            {
                url = "ftp://";
            }
            else
            {
                url = "http://";
            }
            url += server + "/";
            if (serverFolder != "")
            {
                url += serverFolder + "/";
            }
            url += serverFilename;
            return url;
        }

        /// <summary>
        /// Thread entry point; the chosen method stores its outcome in result and closes the
        /// dialog.
        /// </summary>
        private void DownloadThread()
        {
            if (direction == Direction.Download)
            {
                DownloadFile();
            }
            else
            {
                UploadFile();
            }
        }

        /// <summary>
        /// Runs synchronously on the caller's thread. In HTTP mode it sends nothing and reports OK,
        /// unless cancelled is set. A status description of four characters or fewer, meaning no
        /// text after the reply code, counts as failure.
        /// </summary>
        public DialogResult DeleteFile()
        {
            bool successful = true;

            try
            {
                if (mode == Mode.FTP)
                {
                    // Get the object used to communicate with the server.
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
                    request.Credentials = new NetworkCredential(_userName, _password);
                    request.Method = "DELE";
                    request.Timeout = 100000;
                    request.KeepAlive = false;

                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    if (response.StatusDescription.Length <= 4)
                    {
                        successful = false;
                    }

                    response.Close();
                }
            }
            catch (Exception)
            {
                successful = false;
            }

            if (cancelled)
            {
                result = DialogResult.Cancel;
            }
            else
            {
                if (successful)
                {
                    result = DialogResult.OK;
                }
                else
                {
                    result = DialogResult.Abort;
                }
            }
            return result;
        }

        /// <summary>
        /// Downloads into the local file and ends by setting threadRunning to false and calling
        /// Close. lastUpdate starts at the previous startTime, which is still the default value on
        /// the first run, so the first chunk of that transfer updates the display straight away.
        /// </summary>
        public DialogResult DownloadFile()
        {
            bool successful = true;

            DateTime lastUpdate = startTime;
            startTime = DateTime.Now;
            threadRunning = true;

            string downloadFilename;
            if (localFilename == "")
            {
                downloadFilename = serverFilename;
            }
            else
            {
                downloadFilename = localFilename;
            }

            Stream readStream = null;
            WebResponse webResponse = null;
            FileStream outStream = null;
            BinaryWriter writer = null;
            try
            {
                if (mode == Mode.FTP)
                {
                    // Get the object used to communicate with the server.
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
                    request.Credentials = new NetworkCredential(_userName, _password);
                    // SIZE asks the server for the length, so that the progress bar has a maximum
                    // before the data request is sent.
                    request.Method = "SIZE";
                    request.Timeout = 10000;
                    request.Proxy = null;

                    FtpWebResponse response;
                    response = (FtpWebResponse)request.GetResponse();
                    webResponse = response;

                    if (response.StatusDescription.Length > 4)
                    {
                        // The first four characters (the reply code and a space) are skipped and
                        // the rest is parsed as the size. Text that is not a number, or a size too
                        // big for an int, throws and lands in the general catch as a failure.
                        fileSize = int.Parse(response.StatusDescription.Substring(4));
                        response.Close();
                        // The SIZE response is already closed, so a new request is needed to fetch
                        // the data with RETR.
                        request = (FtpWebRequest)WebRequest.Create(CreateUrl());
                        request.Credentials = new NetworkCredential(_userName, _password);
                        request.Method = "RETR";
                        request.KeepAlive = false;
                        response = (FtpWebResponse)request.GetResponse();
                        webResponse = response;
                        readStream = response.GetResponseStream();
                    }
                    else
                    {
                        progressDescription = response.StatusDescription;
                        successful = false;
                    }
                }
                else
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(CreateUrl());
                    request.Method = "GET";
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    webResponse = response;
                    //File Size
                    fileSize = int.Parse(response.Headers["Content-Length"]);

                    readStream = response.GetResponseStream();
                }

                if (successful)
                {
                    BinaryReader reader = new BinaryReader(readStream);
                    // FileMode.Create overwrites any existing file with the same name.
                    outStream = new FileStream(localFolder + "/" + downloadFilename, FileMode.Create);
                    writer = new BinaryWriter(outStream);

                    bytesRead = 0;

                    byte[] buffer;
                    // Copies in 1024-byte chunks and stops after the first chunk shorter than 1024
                    // bytes, which is how the end of the stream is found, or when cancelled is
                    // set. The display is updated at most once a second.
                    do
                    {
                        buffer = reader.ReadBytes(1024);
                        writer.Write(buffer);
                        bytesRead += buffer.GetUpperBound(0) + 1;
                        TimeSpan ts = DateTime.Now - lastUpdate;
                        if (ts.TotalSeconds >= 1)
                        {
                            UpdateProgressBar();
                            lastUpdate = DateTime.Now;
                        }
                    }
                    while (!cancelled && (buffer.GetUpperBound(0) == 1023));
                    writer.Close();
                    outStream.Close();
                    outStream.Dispose();
                }
                else
                {
                    successful = false;
                }
            }
            catch (EndOfStreamException)
            {
                writer.Close();
                outStream.Close();
                outStream.Dispose();
            }
            catch (Exception ex)
            {
                progressDescription = ex.ToString();
                successful = false;
                if (writer != null)
                {
                    writer.Close();
                }
                if (outStream != null)
                {
                    outStream.Close();
                    outStream.Dispose();
                }
            }
            // The response is closed on every path, and errors from closing it are ignored.
            if (webResponse != null)
            {
                try
                {
                    webResponse.Close();
                }
                catch (Exception)
                {
                }
            }
            if (cancelled)
            {
                result = DialogResult.Cancel;
            }
            else
            {
                if (successful)
                {
                    result = DialogResult.OK;
                }
                else
                {
                    result = DialogResult.Abort;
                }
            }

            // A cancelled or failed download deletes the partly written local file; if that delete
            // fails, the exception text goes into progressDescription.
            if (result != DialogResult.OK)
            {
                if (File.Exists(localFolder + "/" + downloadFilename))
                {
                    try
                    {
                        File.Delete(localFolder + "/" + downloadFilename);
                    }
                    catch (Exception ex)
                    {
                        progressDescription = ex.ToString();
                    }
                }
            }
            // threadRunning has to be cleared before Close, or Close would only set cancelled and
            // the modal loop would never end.
            threadRunning = false;
            Close();
            return result;
        }

        /// <summary>
        /// Sends the local file with FTP STOR or HTTP PUT, waiting 2 s between attempts. tries++
        /// &lt;= retries lets tries start at 0, so retries = 2 allows three attempts. Any exception
        /// ends that attempt without success and starts the next one.
        /// </summary>
        public DialogResult UploadFile()
        {
            bool successful = false;

            DateTime lastUpdate = startTime;
            startTime = DateTime.Now;
            threadRunning = true;

            string uploadFilename;
            if (localFilename == "")
            {
                uploadFilename = serverFilename;
            }
            else
            {
                uploadFilename = localFilename;
            }

            int tries = 0;
            while (!successful && !cancelled && (tries++ <= retries))
            {
                if (tries > 1)
                {
                    System.Threading.Thread.Sleep(2000);
                }
                Stream uploadStream = null;
                FileStream inputStream = null;
                BinaryWriter writer = null;
                HttpWebRequest httpRequest = null;
                try
                {
                    FileInfo info = new FileInfo(localFolder + @"\" + uploadFilename);
                    // The length is capped at int.MaxValue to fit the int fileSize field.
                    fileSize = (int)Math.Min(info.Length, int.MaxValue);

                    if (mode == Mode.FTP)
                    {
                        // Get the object used to communicate with the server.
                        FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
                        request.Credentials = new NetworkCredential(_userName, _password);
                        request.Method = "STOR";
                        request.KeepAlive = false;
                        request.UsePassive = usePassive;

                        uploadStream = request.GetRequestStream();
                    }
                    else
                    {
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(CreateUrl());
                        request.Method = "PUT";
                        httpRequest = request;

                        uploadStream = request.GetRequestStream();
                    }

                    // An empty local file skips the copy, but the request is still completed and
                    // counts as a success.
                    if (fileSize > 0)
                    {
                        writer = new BinaryWriter(uploadStream);
                        inputStream = new FileStream(localFolder + "/" + uploadFilename, FileMode.Open);
                        BinaryReader reader = new BinaryReader(inputStream);

                        bytesRead = 0;

                        byte[] buffer;
                        do
                        {
                            buffer = reader.ReadBytes(1024);
                            writer.Write(buffer);
                            // The count is added in long and capped so that it cannot overflow
                            // int.
                            bytesRead = (int)Math.Min((long)bytesRead + buffer.Length, int.MaxValue);
                            TimeSpan ts = DateTime.Now - lastUpdate;
                            if (ts.TotalSeconds >= 1)
                            {
                                UpdateProgressBar();
                                lastUpdate = DateTime.Now;
                            }
                        }
                        while (!cancelled && (buffer.GetUpperBound(0) == 1023));
                        reader.Close();
                        writer.Close();
                        inputStream.Close();
                        inputStream.Dispose();
                    }
                    // An HTTP PUT is only sent once its request stream is closed and the response
                    // is read; reading the response is also where a server error would throw.
                    if (httpRequest != null)
                    {
                        uploadStream.Close();
                        httpRequest.GetResponse().Close();
                    }
                    successful = true;
                }
                catch (EndOfStreamException)
                {
                    inputStream.Close();
                    inputStream.Dispose();
                    writer.Close();
                }
                catch (Exception)
                {
                    if (inputStream != null)
                    {
                        inputStream.Close();
                        inputStream.Dispose();
                    }
                    if (writer != null)
                    {
                        writer.Close();
                    }
                }
            }

            if (cancelled)
            {
                result = DialogResult.Cancel;
            }
            else
            {
                if (successful)
                {
                    result = DialogResult.OK;
                }
                else
                {
                    result = DialogResult.Abort;
                }
            }
            threadRunning = false;
            Close();
            return result;
        }

        /// <summary>
        /// Runs synchronously with MKD on the URL from CreateUrl, so serverFilename names the
        /// folder to create. It returns false in HTTP mode or on any exception.
        /// </summary>
        public bool CreateServerFolder()
        {
            bool successful = false;
            if (mode == Mode.FTP)
            {
                try
                {
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CreateUrl());
                    request.Credentials = new NetworkCredential(_userName, _password);
                    request.Method = "MKD";
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    response.Close();
                    successful = true;
                }
                catch (Exception)
                {
                }
            }
            return successful;
        }

        /// <summary>
        /// Disposes the designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is false, so the Cancel button is the only way the user can end the dialog;
        /// the Shown event is connected to FtpForm_Shown here.
        /// </summary>
        private void InitializeComponent()
        {
            this.AbortButton = new System.Windows.Forms.Button();
            this.filenameLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.timeRemainingLabel = new System.Windows.Forms.Label();
            this.downloadRateLabel = new System.Windows.Forms.Label();
            this.downloadedLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // AbortButton
            // 
            this.AbortButton.Location = new System.Drawing.Point(109, 100);
            this.AbortButton.Name = "AbortButton";
            this.AbortButton.Size = new System.Drawing.Size(75, 23);
            this.AbortButton.TabIndex = 0;
            this.AbortButton.Text = "Cancel";
            this.AbortButton.UseVisualStyleBackColor = true;
            this.AbortButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // filenameLabel
            // 
            this.filenameLabel.AutoSize = true;
            this.filenameLabel.Location = new System.Drawing.Point(12, 9);
            this.filenameLabel.Name = "filenameLabel";
            this.filenameLabel.Size = new System.Drawing.Size(94, 13);
            this.filenameLabel.TabIndex = 1;
            this.filenameLabel.Text = "Downloading file...";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 30);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(268, 23);
            this.progressBar.TabIndex = 2;
            // 
            // timeRemainingLabel
            // 
            this.timeRemainingLabel.AutoSize = true;
            this.timeRemainingLabel.Location = new System.Drawing.Point(12, 82);
            this.timeRemainingLabel.Name = "timeRemainingLabel";
            this.timeRemainingLabel.Size = new System.Drawing.Size(87, 13);
            this.timeRemainingLabel.TabIndex = 1;
            this.timeRemainingLabel.Text = "Time remaining...";
            // 
            // downloadRateLabel
            // 
            this.downloadRateLabel.AutoSize = true;
            this.downloadRateLabel.Location = new System.Drawing.Point(12, 69);
            this.downloadRateLabel.Name = "downloadRateLabel";
            this.downloadRateLabel.Size = new System.Drawing.Size(85, 13);
            this.downloadRateLabel.TabIndex = 1;
            this.downloadRateLabel.Text = "Download rate...";
            // 
            // downloadedLabel
            // 
            this.downloadedLabel.AutoSize = true;
            this.downloadedLabel.Location = new System.Drawing.Point(12, 56);
            this.downloadedLabel.Name = "downloadedLabel";
            this.downloadedLabel.Size = new System.Drawing.Size(76, 13);
            this.downloadedLabel.TabIndex = 1;
            this.downloadedLabel.Text = "Downloaded...";
            // 
            // FtpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 135);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.downloadedLabel);
            this.Controls.Add(this.downloadRateLabel);
            this.Controls.Add(this.timeRemainingLabel);
            this.Controls.Add(this.filenameLabel);
            this.Controls.Add(this.AbortButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FtpForm";
            this.Text = "Downloading File";
            this.Shown += new System.EventHandler(this.FtpForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
