/*
 * Updates the installed files from an FTP folder. It downloads patch_list.xml, compares each
 * listed file's MD5 with the local copy and downloads the ones that differ or are missing. It
 * repeats this until nothing differs or a pass makes no progress, then asks the user to restart.
 * The work runs on backgroundWorker1, started by button1 or, for the normal server, by a
 * five-second timer. Worker-side code reaches the controls through Invoke delegates. FTPPath is
 * set once the message loop is idle and again when a test server is chosen, and the version notes
 * are loaded from MySQL in the language picked in the combo box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using AccountManager;
using AriaSecurity;
using Utils;

namespace Update
{
    public partial class frmUpdate : Form
    {
        /// <summary>
        /// BODY is 1, so HEADER takes the value 2.
        /// </summary>
        enum ContentType { BODY = 1, HEADER };
        private delegate void GetComboBoxIndex();
        private delegate void SetContents(ContentType type, string con);
        /// <summary>
        /// Downloaded into, and read from, the application base directory.
        /// </summary>
        string patchFileName = "patch_list.xml"; // 패치 파일 / 리스트파일
        /// <summary>
        /// Rebuilt by every checkPatchFile call; showNotice reads its patchVer.
        /// </summary>
        PatchFileList patchFileList = null;
        System.Windows.Forms.Timer RunTimer = new Timer();
        /// <summary>
        /// Stays null until SettingUpdateContents fills it, so changing the language before then
        /// does nothing.
        /// </summary>
        DataSet g_ContentsDS = null;
        /// <summary>
        /// Empty until Application_Idle runs; file names are appended to it directly.
        /// </summary>
        string FTPPath = "";
        /// <summary>
        /// Written on the UI thread by _GetComboBoxIndex so that the worker thread can read the
        /// selection through CurrentConutry.
        /// </summary>
        int g_ComboBoxIndex = -1;

        public frmUpdate()
        {
            InitializeComponent();

            // The timer is only wired when testServerConnect is 0; with the test server, the user
            // must press button1.
            if (0 == BaseSingleton<Config>.Instance.configData.testServerConnect)
            {
                this.RunTimer.Tick += new System.EventHandler(this.RunTimer_Tick);
                this.RunTimer.Interval = 5000;
            }

            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);

            button1.Click += new EventHandler(this.button1_Click);
            comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);

            // Runs once after the message loop starts, because the handler unsubscribes itself.
            Application.Idle += new EventHandler(Application_Idle);
        }

        #region lib
        private string DecryptString(string _enValue)
        {
            AriaProvider ariaProvider = new AriaProvider();
            // Removes the NUL padding left by decryption before trimming.
            return ariaProvider.DecryptFromString(_enValue).Replace("\0", "").Trim();
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            Application.Idle -= new EventHandler(Application_Idle);
            // A non-zero setting shows button2, which lets the user switch servers.
            if (0 != BaseSingleton<Config>.Instance.configData.testServerConnect)
            {
                //test server
                button2.Visible = true;
                button2.Text = "[" + BaseSingleton<GlobalData>.Instance.getCurrentComment() + "]";
                button2.Click += new EventHandler(this.button2_Click);
            }

            string serverAddr = BaseSingleton<GlobalData>.Instance.getCurrentServerAdress();
            string updateFile = BaseSingleton<GlobalData>.Instance.getCurrentUpdateFolder();
            FTPPath = "ftp://" + serverAddr + updateFile;

            // 파일다운 메타
            prgBarE.Minimum = 0;
            prgBarE.Maximum = 100;
            prgBarE.Value = 0;

            //강제종료
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                if (-1 != process.ProcessName.IndexOf("Acc_Manager"))
                {
                    process.Kill();
                    System.Threading.Thread.Sleep(1000);
                    break;
                }
            }
        }

        /// <summary>
        /// Cancel leaves FTPPath unchanged. Otherwise the path and caption are rebuilt from
        /// GlobalData, just as in Application_Idle.
        /// </summary>
        public void button2_Click(object sender, EventArgs e)
        {
            frmTestServerConnect testServerForm = new frmTestServerConnect(BaseSingleton<Config>.Instance.configData.testServerConnect);
            DialogResult ret = testServerForm.ShowDialog();

            if (DialogResult.Cancel == ret)
                return;

            string serverAddr = BaseSingleton<GlobalData>.Instance.getCurrentServerAdress();
            string updateFile = BaseSingleton<GlobalData>.Instance.getCurrentUpdateFolder();
            FTPPath = "ftp://" + serverAddr + updateFile;

            button2.Text = "[" + BaseSingleton<GlobalData>.Instance.getCurrentComment() + "]";
        }

        /// <summary>
        /// Only the database name is decrypted here; the other values are used exactly as
        /// GlobalData returns them. The command timeout is 3600 seconds.
        /// </summary>
        private string getManagerDBConnectStr()
        {
            string connectStr = string.Empty;

            AriaProvider ariaProvider = new AriaProvider();

            String serverip = BaseSingleton<GlobalData>.Instance.getCurrentServerAdress();
            String port = BaseSingleton<GlobalData>.Instance.getCurrentPort();
            String uid = BaseSingleton<GlobalData>.Instance.getCurrentID();
            String pwd = BaseSingleton<GlobalData>.Instance.getCurrentPW();
            String database = ariaProvider.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.managerDB).Replace("\0", "").Trim();

            connectStr = "server=" + serverip + ";database=" + database + ";uid=" + uid + ";pwd=" + pwd + ";port=" + port + ";default command timeout=3600";

            return connectStr;
        }

        /// <summary>
        /// Also called from SettingUpdateContents on the worker thread, which is why the text is
        /// set through Invoke. It reads column CON_&lt;code&gt; of the first row; index 1 gives
        /// CON_KOR.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != g_ContentsDS)
            {
                if (0 < g_ContentsDS.Tables.Count && 0 < g_ContentsDS.Tables[0].Rows.Count)
                {
                    string bodyContents = g_ContentsDS.Tables[0].Rows[0][string.Format("CON_{0}", CurrentConutry)] as string;

                    if (rtbUp.InvokeRequired)
                        rtbUp.Invoke(new SetContents(_SetContents), ContentType.BODY, bodyContents);
                    else
                        _SetContents(ContentType.BODY, bodyContents);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 and the timer share this start path. Both stop the timer and hide the button
            // so that RunWorkerAsync, which throws while the worker is busy, runs only once.
            RunTimer.Stop();
            button1.Enabled = false;
            button1.Visible = false;

            backgroundWorker1.RunWorkerAsync();
        }

        private void RunTimer_Tick(object sender, EventArgs e)
        {
            RunTimer.Stop();
            button1.Enabled = false;
            button1.Visible = false;

            backgroundWorker1.RunWorkerAsync();
        }

        private void _GetComboBoxIndex()
        {
            g_ComboBoxIndex = comboBox1.SelectedIndex;
        }

        private void _SetContents(ContentType type, string con)
        {
            if (ContentType.BODY == type)
                rtbUp.Text = con;
            else
                groupBox1.Text = con;
        }

        /// <summary>
        /// Index 2, the English item in Form1_Shown, falls to the default ENG, and so does any
        /// index not listed.
        /// </summary>
        private string CurrentConutry
        {
            get
            {
                if (comboBox1.InvokeRequired)
                    comboBox1.Invoke(new GetComboBoxIndex(_GetComboBoxIndex));
                else
                    _GetComboBoxIndex();

                switch (g_ComboBoxIndex)
                {
                    case 0: return "VIET";
                    case 1: return "KOR";
                    case 3: return "IDN";
                    case 4: return "CHINA";
                    case 5: return "JAPAN";
                    default: return "ENG";
                }
            }
        }

        /// <summary>
        /// Returns true only if Windows reports a network and WMI lists an adapter with
        /// NetConnectionStatus 2. If WMI throws NotImplementedException, the first check alone
        /// decides.
        /// </summary>
        public bool IsNetworkConnected()
        {
            bool tempConnect = SystemInformation.Network;

            if (tempConnect == true)
            {
                tempConnect = false;
                try
                {
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT NetConnectionStatus FROM Win32_NetworkAdapter");
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        if (mo["NetConnectionStatus"] != null)
                        {
                            if (Convert.ToInt32(mo["NetConnectionStatus"]).Equals(2))
                            {
                                tempConnect = true;
                                break;
                            }
                        }
                    }
                    searcher.Dispose();
                }
                catch (NotImplementedException)
                {
                    // WMI 가 없는 환경(Mono): SystemInformation.Network 로 판단
                    tempConnect = true;
                }
            }

            return tempConnect;
        }

        private delegate void CloseForm();

        /// <summary>
        /// Closes on the UI thread; callers on the worker thread go through Invoke with Exit.
        /// </summary>
        private void _CloseForm()
        {
            if (this.InvokeRequired)
                this.Invoke(new CloseForm(Exit));
            else
                this.Close();
        }

        private void Exit()
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// The item order must match the indices used in CurrentConutry and EndUpdate. In normal
        /// mode the update starts five seconds after showing unless button1 is pressed first.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            comboBox1.Items.Add("Việt Nam (Việt)");
            comboBox1.Items.Add("대한민국 (한국어)");
            comboBox1.Items.Add("United States (English)");
            comboBox1.Items.Add("Indonesia (Bahasa)");
            comboBox1.Items.Add("中华人民共和国 (中文)");
            comboBox1.Items.Add("日本 (日本語)");
            comboBox1.SelectedIndex = 0;
            label3.Text = "Run excel automatically after completing the update.";

            if (0 == BaseSingleton<Config>.Instance.configData.testServerConnect)
            {
                this.RunTimer.Start();
            }
        }

        /// <summary>
        /// Chooses the message by combo index; index 2 and any unlisted index get English.
        /// </summary>
        private void EndUpdate()
        {
            string message = string.Empty;
            if (comboBox1.SelectedIndex == 0)
                message = "Update completed! Please restart 'AccountManager'";
            else if (comboBox1.SelectedIndex == 1)
                message = "업데이트가 완료되었습니다 'AccountManager'를 재실행 해주십시오.";
            else if (comboBox1.SelectedIndex == 3)
                message = "Pembaruan selesai!. silakan restart 'AccountManager'";
            else if (comboBox1.SelectedIndex == 4)
                message = "更新完成！请重新启动 'AccountManager'";
            else if (comboBox1.SelectedIndex == 5)
                message = "更新が完了しました！'AccountManager' を再起動してください。";
            else
                message = "Update completed!. Please restart 'AccountManager'";

            MessageBox.Show(message, "info");

            _CloseForm();
        }

        /// <summary>
        /// e.Result is only set to true when nothing is left to download. RunWorkerCompleted treats
        /// every other outcome, including an early return, as a failure.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker mWorker = sender as BackgroundWorker;
            Hashtable downLoadFileList = new Hashtable();

            if (IsNetworkConnected())
            {
                // patch_list.xml다운 받구
                if (!fileDownLoad(FTPPath, patchFileName))
                {
                    MessageBox.Show("Download Failed!!! patch_list.txt", "info");
                    return;
                }

                // 백업 폴더에서 체크하여 보유 한 파일은 리스트에서 제외후 다운로드
                if (!checkPatchFile(patchFileName, downLoadFileList))
                {
                    e.Result = true;
                    return;
                }

                if (0 == downLoadFileList.Count)
                {
                    e.Result = true;
                    return;
                }

                showNotice(patchFileList.patchVer);

                // Each pass downloads, then rechecks. The loop stops on success, on cancellation,
                // or when a pass does not shrink the list. For example, 5 files that still leave
                // 2, and then 2 again, end with Result unset.
                int prevCount = downLoadFileList.Count;
                while( true )
                {
                    if ( !patch(mWorker, e, downLoadFileList))
                    {
                        break;
                    }

                    if (!checkPatchFile(patchFileName, downLoadFileList))
                    {
                        e.Result = true;
                        break;
                    }

                    if (downLoadFileList.Count >= prevCount)
                    {
                        break;
                    }
                    prevCount = downLoadFileList.Count;
                }
            }
            else
            {
                // The form is closed through Invoke because this runs on the worker thread.
                MessageBox.Show("Update fail : check to internet connetion", "Error");
                _CloseForm();
            }
        }

        /// <summary>
        /// The version is passed as a parameter. The query result replaces g_ContentsDS, and the
        /// body text is refreshed straight away.
        /// </summary>
        private void SettingUpdateContents(string _ver)
        {
            try
            {
                using (MySqlConnection mySqlConnection = new MySqlConnection(getManagerDBConnectStr()))
                {
                    if (mySqlConnection.State != System.Data.ConnectionState.Open)
                    {
                        mySqlConnection.Open();
                    }

                    using (MySqlCommand mySqlCommand = new MySqlCommand("select * from update_contents where version = @version", mySqlConnection))
                    {
                        mySqlCommand.Parameters.AddWithValue("@version", _ver);

                        using (MySqlDataAdapter mySqlAdapter = new MySqlDataAdapter(mySqlCommand))
                        {
                            g_ContentsDS = new DataSet();
                            mySqlAdapter.Fill(g_ContentsDS);
                            comboBox1_SelectedIndexChanged(null, null);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "error");
            }
        }

        /// <summary>
        /// Success requires no error, no cancellation and a Result that is boolean true.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (null != e.Error || e.Cancelled || !(e.Result is bool && (bool)e.Result))
            {
                if (null != e.Error)
                    MessageBox.Show(e.Error.Message, "error");
                // Closing the form disposes it in FormClosed, so the label is only touched while
                // the form is alive.
                if (!IsDisposed)
                    lbFiles.Text = "Update Failed";
                return;
            }

            lblPer.Text = "100%";
            lbFiles.Text = "Download Completed";

            EndUpdate();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblPer.Text = e.ProgressPercentage + (" %");
            prgBarE.Value = e.ProgressPercentage;
        }

        private void frmUpdate_Deactivate(object sender, EventArgs e)
        {           
            this.Refresh();
        }

        private void frmUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// CancelAsync sets CancellationPending, which patch checks before each file.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.WorkerSupportsCancellation == true)
            {
                backgroundWorker1.CancelAsync();
                this.Close();
            }
        }

        // 리스트 중에 해당 파일 다운로드
        private bool fileDownLoad(string ftpPath, string fileName)
        {
            // Saves under the same relative name in the base directory, creating subfolders, and
            // FileMode.Create overwrites any existing file. It returns false only when the network
            // check fails.
            if (IsNetworkConnected())
            {
                FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(ftpPath + fileName);
                // FTP credentials are decrypted from connectData on each call.
                ftp.Credentials = new NetworkCredential(DecryptString(BaseSingleton<GlobalData>.Instance.connectData.ftpID), DecryptString(BaseSingleton<GlobalData>.Instance.connectData.ftpPW));
                ftp.Method = WebRequestMethods.Ftp.DownloadFile;
                ftp.UsePassive = true;

                using (WebResponse response = ftp.GetResponse())
                {
                    using (Stream strm = response.GetResponseStream())
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory + fileName));
                        using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + fileName, FileMode.Create, FileAccess.Write))
                        {
                            // Copies in 1024-byte chunks until Read returns 0.
                            byte[] readByte = new byte[1024];
                            int readcount = strm.Read(readByte, 0, 1024);
                            int totalCount = 0;

                            while (readcount != 0)
                            {
                                fs.Write(readByte, 0, readcount);
                                readcount = strm.Read(readByte, 0, 1024);
                                totalCount += readcount;
                            }

                            fs.Close();
                            fs.Dispose();
                        }
                    }
                }

                return true; //성공
            }
            else
            {
                return false; //실패
            }
        }

        // 백업폴더에서 패치 리스트와 비교 하여 업데이트 항목 리스트업
        private bool checkPatchFile(string _patchFileName, Hashtable downLoadFileList)
        {
            // getMD5Hash returns uppercase hex, so a listed hash only matches in that same form.
            string cmdPath = AppDomain.CurrentDomain.BaseDirectory;

            XmlControler x = new XmlControler();
            patchFileList = new PatchFileList();
            patchFileList = (PatchFileList)x.DeSerializer(cmdPath + _patchFileName, typeof(PatchFileList));

            // Cleared and rebuilt on every call, so after a patch pass it holds only the files
            // that still differ.
            downLoadFileList.Clear();

            if (patchFileList.files.Length != patchFileList.hashs.Length)
            {
                MessageBox.Show("PatchfileList Error!!! files != hashs", "error");
                return false;
            }

            for (int ii = 0; ii < patchFileList.files.Length; ii++)
            {
                string paFile = patchFileList.files[ii];
                string paHash = patchFileList.hashs[ii];
                string originFile = cmdPath + paFile;

                if (System.IO.File.Exists(cmdPath + paFile))
                {
                    string hash = getMD5Hash(originFile);

                    if (paHash != hash)
                    {
                        downLoadFileList.Add(paFile, true);
                    }
                }
                else
                {
                    downLoadFileList.Add(paFile, true);
                }
            }

            return 0 < downLoadFileList.Count;
        }

        // 업데이트 파일 갭신
        private bool patch(BackgroundWorker mWorker, DoWorkEventArgs e, Hashtable downLoadFileList)
        {
            // Progress advances by one file per download; with 4 files it reports 25, 50, 75 and
            // 100.
            float maxCount = downLoadFileList.Count;
            float curCount = 0.0f;

            foreach (DictionaryEntry Item in downLoadFileList)
            {
                if (mWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return false;
                }

                string paKey = (string)Item.Key;
                // Backslashes become forward slashes for the FTP URL, and the same key is used for
                // the local path.
                paKey = paKey.Replace( "\\", "/" );
                bool paVal = (bool)Item.Value;

                // checkPatchFile only adds entries with the value true, so every entry is
                // downloaded.
                if (paVal)
                {
                    fileDownLoad(FTPPath, paKey);

                    curCount = curCount + 1.0f;
                    int percentage = (int)((curCount / maxCount) * 100);
                    backgroundWorker1.ReportProgress(percentage);
                }
            }
            return true;
        }

        /// <summary>
        /// Runs on the worker thread. It loads the notes from the database, then sets the group
        /// caption through Invoke.
        /// </summary>
        private void showNotice(string version)
        {
            SettingUpdateContents(version);
            string contents = string.Format("{0} Version's contents", version);
            if (groupBox1.InvokeRequired)
                groupBox1.Invoke(new SetContents(_SetContents), ContentType.HEADER, contents);
            else
            {
                _SetContents(ContentType.HEADER, contents);
            }
        }

        // 파일 MD5 Hash 값 생성
        private string getMD5Hash(string pathSrc)
        {
            string result = string.Empty;
            StringBuilder strb = new StringBuilder();
            MD5 md5 = MD5.Create();
            try
            {
                // 입력된 파일을 열고, 해쉬 계산.
                using (System.IO.FileStream f = System.IO.File.OpenRead(pathSrc))
                {
                    foreach (byte hex in md5.ComputeHash(f))
                    {
                        strb.Append(hex.ToString("x2").ToLower());
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "error");
            }

            result = strb.ToString();
            // The result is 32 uppercase hex characters, two for each of the 16 hash bytes.
            result = result.ToUpper();

            return result;
        }
    }
}
