/*
 * Writes trace lines, each with a timestamp and tagged with the calling class, method and source
 * line, to a log file in the application folder and to two trace windows, one plain and one
 * DevExpress-based. Settings come from a Ne_Trace_Option: init passes them to both windows,
 * creates the log file and hides the windows, and the constructor runs init once. The hidden
 * windows are revealed by show, which receives key codes one at a time and checks for a window key
 * followed by the configured password. The log file can be renamed while the program runs and
 * uploaded into a dated folder on an FTP server.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net;
using DevExpress.XtraEditors;
using System.Reflection;

namespace Utils
{
    public class Ne_TraceOutput : BaseSingleton<Ne_TraceOutput>
    {
        private Ne_Trace_Option m_traceOption = new Ne_Trace_Option();
        private Ne_TraceWindow m_traceWindow = new Ne_TraceWindow();
        private Ne_TraceWindowDX m_traceWindowDX = new Ne_TraceWindowDX();
        /// <summary>
        /// Full path of the current log file; it stays empty until initLogFile runs with file
        /// saving turned on.
        /// </summary>
        private string m_logFileFullName = string.Empty;
        /// <summary>
        /// Index into the space-prefixed password of the next key that show expects.
        /// </summary>
        private int m_passWordOKCount = 0;
           // 0 :   0 000 0000 0000 등등
           //1: show Ne_TraceWindow
           //2: show Ne_TraceWindowDX
        public int selectTraceWindow = 0;

        //stack 추적 depth
        //1 = 한단계전
        //2 = 2n단계
        //3 = 3단계
        public int iStackTraceDepth = 1;

#region Member Variables (static 변수 & property, 그리고 일반 변수 & property)
        public string logFileFullName
        {
            get { return m_logFileFullName; }
        }

        public int passWordOKCount
        {
            get { return m_passWordOKCount; }
            set { m_passWordOKCount = value; }
        }

        public Ne_Trace_Option traceOption
        {
            get { return m_traceOption; }
            set { m_traceOption = value; }
        }
#endregion

#region Constructors(생성자)
        //Constructors(생성자)
        public Ne_TraceOutput()
        {
            // Field initializers have already built both windows and the default options, so init
            // can hand the options to them here.
            init();
        }
#endregion

#region Util_Function
        public void setTypeFontColor(TRACE_TYPE type, System.Drawing.Color color)
        {
            m_traceOption.option.m_logFontColor[(int)type] = color;
        }

        public System.Drawing.Color getTypeFontColor(TRACE_TYPE type)
        {
            return m_traceOption.option.m_logFontColor[(int)type];
        }
#endregion

#region Init_Function
        /// <summary>
        /// Passing null keeps the current options. Every call goes through initLogFile, so with a
        /// fixed file name each call starts the log file over.
        /// </summary>
        public void init(Ne_Trace_Option traceOption = null)
        {
            if (null != traceOption)
            {
                    m_traceOption = traceOption;
            }
            m_traceWindow.setTraceOption(m_traceOption);
            m_traceWindowDX.setTraceOption(m_traceOption);
            initLogFile();

            m_traceWindow.Hide();
            m_traceWindowDX.Hide();
        }

        /// <summary>
        /// After this both window fields are null, and inputLogWindow and the grid methods return
        /// early when both are null.
        /// </summary>
        public override void remove()
        {
            if (null != m_traceWindow)
            {
                m_traceWindow.Close();
                m_traceWindow = null;
            }

            if (null != m_traceWindowDX)
            {
                m_traceWindowDX.Close();
                m_traceWindowDX = null;
            }
        }

        /// <summary>
        /// Takes one key code and returns true when it was a window key or the key that completed
        /// the password. A window key sets the expected position to 1 and chooses which window to
        /// show. Each later key is compared by character code with the next character of the
        /// upper-cased password.
        /// </summary>
        public bool show(int key)
        {
            string pwstring = m_traceOption.option.m_passward;
            // The leading space fills index 0, so after a window key sets the count to 1 the first
            // password character is checked first.
            pwstring = " " + pwstring.ToUpper();
            if (m_traceOption.option.m_outputWindowKey == key)
            {
                passWordOKCount = 1;
                selectTraceWindow = 1;
                return true;
            }
            else if (m_traceOption.option.m_outputWindowDXKey == key)
            {
                passWordOKCount = 1;
                selectTraceWindow = 2;
                return true;
            }
            else if (Convert.ToInt32(pwstring[passWordOKCount]) == key)
            {
                passWordOKCount++;
                if (passWordOKCount == pwstring.Length)
                {
                    if (selectTraceWindow == 1)
                        m_traceWindow.Show();
                    else if (selectTraceWindow == 2)
                        m_traceWindowDX.Show();

                    passWordOKCount = 0;
                    return true;
                }
            }
            else
            {
                // Any wrong key resets the sequence, so the window key has to be pressed again.
                passWordOKCount = 0;
                return false;
            }

            // A correct key that does not yet finish the password is accepted but still reports
            // false.
            return false;
        }
#endregion

#region Log_Function
        //추적 Log 출력
        public void NE_TRACE(TRACE_TYPE type, string fmt = "", params object[] param)
        {
            // Formats fmt with param through string.Format and logs the result once per stack
            // level, from iStackTraceDepth down to 1, so the furthest caller is written first.
            // Each entry goes to the file and to both windows.
            try
            {
                StackTrace Strace = null;
                // Frame j counts from NE_TRACE itself, so j = 1 is its direct caller; true asks
                // for file and line information.
                for (int j = iStackTraceDepth; j >= 1; j--) 
                {
                    //가장 저위에서 호출한 log stack을 넣는다
                    //   같은 레이어에서 호출한 log              depth 1
                    //   한단계 전에서 호출한 log도 출력        depth 2.. 
                    Strace = new StackTrace(new StackFrame(j, true));
                    if (null != Strace)
                    {
                        StackFrame sf = Strace.GetFrame(0);
                        String message = fmt;
                        // With depth 3 the lines come out prefixed <3>, then <2>, then <1>; with
                        // depth 1 no prefix is added.
                        if (iStackTraceDepth > 1) {
                            message = "<" + j.ToString() + "> " + fmt;
                        }

                        if (null != sf)
                        {
                            // The file line carries the frame's class, method and source line, and
                            // the same text and frame go to the windows.
                            inputLogFile(sf, string.Format(message, param));
                            inputLogWindow(type, sf, string.Format(message, param));
                        }
                        else
                        {
                            inputLogFile(string.Format(message, param));
                        }
                    }
                }

                if (TRACE_TYPE.ERROR == type)
                {
                }
            }
            catch (Exception e)
            {
                // A bad format string or a failure inside the windows lands here and is written to
                // the file with the name of the failing method.
                inputLogFile(e.TargetSite.Name + " " + e.Message);
            }
        }

        //Grid Log 출력(DataSet 용)
        public void NE_GIRD_TRACE(TRACE_TYPE type, DataSet dataSet)
        {
            // Grid data goes only to the windows. The file gets a line only when no frame is found
            // or an exception is caught.
            if (null == m_traceWindow && null == m_traceWindowDX) return;
            if (null == dataSet) return;
            if (0 >= dataSet.Tables.Count) return;

            try
            {
                StackTrace Strace = null;
                // The loop body runs once, with j = 1, so it uses the direct caller's frame.
                for (int j = 1; j >= 1; j--) 
                {
                    //가장 저위에서 호출한 log stack을 넣는다
                    Strace = new StackTrace(new StackFrame(j, true));
                    if (null != Strace)
                    {
                        StackFrame sf = Strace.GetFrame(0);
                        if (null != sf)
                        {
                            // The whole DataSet, with all its tables, is handed to each window.
                            m_traceWindow.inputLog(type, sf, dataSet);
                            m_traceWindowDX.inputLog(type, sf, dataSet);
                        }
                        else
                        {
                            inputLogFile("NE_GIRD_TRACE Error[DataSet]!!!" + dataSet.DataSetName);
                        }
                        break;
                    }
                }
            }
            catch (System.Exception e)
            {
                inputLogFile(e.Message);
            }
        }

        //Grid Log 출력(DataTable 용)
        public void NE_GIRD_TRACE(TRACE_TYPE type, DataTable dataTable)
        {
            if (null == m_traceWindow && null == m_traceWindowDX) return;
            if (null == dataTable) return;

            try
            {
                StackTrace Strace = null;
                for (int j = 1; j >= 1; j--) 
                {
                    //가장 저위에서 호출한 log stack을 넣는다
                    Strace = new StackTrace(new StackFrame(j, true));
                    if (null != Strace)
                    {
                        break;
                    }
                }
                // Uses the direct caller's frame, found by the single pass of the loop above, for
                // both windows.
                StackFrame sf = Strace.GetFrame(0);
                if (null != sf)
                {
                    m_traceWindow.inputLog(type, sf, dataTable);
                    m_traceWindowDX.inputLog(type, sf, dataTable);
                }
                else
                {
                    inputLogFile("NE_GIRD_TRACE Error[DataTable]!!!" + dataTable.TableName);
                }
            }
            catch (System.Exception e)
            {
                inputLogFile(e.Message);
            }
        }

        //log 파일 및 화면에 출력.
        public void inputLogWindow(TRACE_TYPE type, StackFrame sf, string log)
        {
            // Both windows receive the text with the caller's frame and no table.
            if (null == m_traceWindow && null == m_traceWindowDX) return;
            m_traceWindow.inputLog(type, sf, log, null);
            m_traceWindowDX.inputLog(type, sf, log, null);
        }

        /// <summary>
        /// Does nothing while log saving is off, and then m_logFileFullName stays empty.
        /// </summary>
        public void initLogFile()
        {
            if(false == m_traceOption.option.m_saveLogFile) return;

            m_logFileFullName = AppDomain.CurrentDomain.BaseDirectory + m_traceOption.option.m_logFileName;
            string date = DateTime.Now.ToString("yy-MM-dd_hh-mm-ss");

            // With m_sameLogFileName off, the start time is put before every ".txt" in the path,
            // so "Trace.txt" becomes "Trace_yy-MM-dd_hh-mm-ss.txt" filled with the current time on
            // a 12-hour clock. A name without ".txt" is left unchanged and reused.
            if (false == m_traceOption.option.m_sameLogFileName)
            {
                m_logFileFullName = m_logFileFullName.Replace(".txt", "_" + date + ".txt");
            }

            string log = string.Empty;
            log = " Trace Start!!!\r\n";
            // WriteAllText replaces any earlier content, so a fixed file name starts over on each
            // init. The file is written as UTF-16, the same as the later appends.
            File.WriteAllText(m_logFileFullName, log, Encoding.Unicode);

            
            // The environment lines go through NE_TRACE, so they carry this method as their source
            // and also reach the windows.
            log = "User Domain Name : " + System.Environment.UserDomainName;
            NE_TRACE(TRACE_TYPE.ALL, log);
            log = "Net BIOS Name : " + System.Environment.MachineName;
            NE_TRACE(TRACE_TYPE.ALL, log);
            log = "OS Version : " + System.Environment.OSVersion.VersionString;
            NE_TRACE(TRACE_TYPE.ALL, log);
            log = "OS Platform : " + System.Environment.OSVersion.Platform;
            NE_TRACE(TRACE_TYPE.ALL, log);
        }

        //log 파일 출력.
        public void inputLogFile(StackFrame sf, string log)
        {
            if (false == m_traceOption.option.m_saveLogFile) return;

            // Nothing is written without a frame; the string overload below writes plain lines.
            if (null == sf) return;

            string writeText = string.Empty;

            // Each line reads "|date AM/PM time.hundredths| Class[Line:n] : [ Method ]text". The
            // line number is 0 when no debug symbols are available.
            string date = DateTime.Now.ToString("yyyy-MM-dd tt hh:mm:ss.ff");
            writeText = writeText + "|" + date + "| ";

            writeText += sf.GetMethod().DeclaringType.Name;
            writeText += "[Line:" + sf.GetFileLineNumber() + "] : ";
            writeText += "[ " + sf.GetMethod().Name + " ]";
            writeText += log;

            writeText += "\r\n";
            File.AppendAllText(m_logFileFullName, writeText, Encoding.Unicode);
        }

        /// <summary>
        /// Writes a line with only the timestamp and the text, for cases where no stack frame is
        /// available.
        /// </summary>
        public void inputLogFile(string log)
        {
            if (false == m_traceOption.option.m_saveLogFile) return;

            string writeText = string.Empty;

            string date = DateTime.Now.ToString("yyyy-MM-dd tt hh:mm:ss.ff");
            writeText = writeText + "|" + date + "| ";

            writeText += log;

            writeText += "\r\n";
            File.AppendAllText(m_logFileFullName, writeText, Encoding.Unicode);
        }

        public void sendErrorLog()
        {
            // Uploads the current log file into a folder named after today's date under the
            // configured FTP URL, creating that folder first if it is missing. Errors are logged
            // through NE_TRACE and are not thrown.
            if (false == m_traceOption.option.m_ftpData.sendLogData)
            {
                return;
            }

            // The short date format depends on the current culture; slashes become dashes so that
            // the date can serve as a single folder name.
            string date = DateTime.Now.ToShortDateString().Replace('/', '-');

            //같은 날짜의 폴더가 없으면 만든다
            if (false == ftpMakeFolder(m_traceOption.option.m_ftpData, date))
            {
                // A failed folder creation is only logged, and the upload is still attempted.
                NE_TRACE(TRACE_TYPE.ERROR, "Send failed!!! Error Log [MakeFolder]");
            }

            int idx = 0;
            string logFileFullName = m_logFileFullName;
            string logFileName = Path.GetFileName(logFileFullName);
            // Picks an unused remote name. While the dated folder already lists the candidate, a
            // counter is added to the original name, so Trace.txt is followed by Trace_1.txt, then
            // Trace_2.txt. A listing error counts as "not found" and ends the search.
            while (true == isFolderAndFile(m_traceOption.option.m_ftpData, logFileName, date))
            {
                string[] dir = m_logFileFullName.Split('.');
                if (null != dir)
                {
                    logFileFullName = Path.ChangeExtension(m_logFileFullName, null) + "_" + (++idx) + Path.GetExtension(m_logFileFullName);
                    logFileName = Path.GetFileName(logFileFullName);
                }
            }
            if (m_logFileFullName != logFileFullName)
            {
                // The log is copied locally under the chosen name, and that copy is what gets
                // uploaded; the finally block deletes it.
                File.Copy(m_logFileFullName, logFileFullName);
            }
            FileInfo logFile = new FileInfo(logFileFullName);

            logFileName = Path.GetFileName(logFileFullName);
            string completeLogFilePath = m_traceOption.option.m_ftpData.ftpUrl +
                date + "/" + logFileName;

            // The target is ftpUrl + date + "/" + name, so ftpUrl has to end with a slash.
            FtpWebRequest fileRequest = (FtpWebRequest)WebRequest.Create(new Uri(completeLogFilePath));

            try
            {
                fileRequest.Credentials = new NetworkCredential(m_traceOption.option.m_ftpData.id, m_traceOption.option.m_ftpData.pw);

                fileRequest.UsePassive = true;
                fileRequest.UseBinary = true;
                fileRequest.KeepAlive = false;

                fileRequest.Proxy = null;

                fileRequest.Method = WebRequestMethods.Ftp.UploadFile;

                // The file is sent in 1024-byte blocks until Read returns 0.
                byte[] buffer = new byte[1024];
                int readcount = 0;

                using (FileStream fs = logFile.OpenRead())
                using (Stream st = fileRequest.GetRequestStream())
                {
                    readcount = fs.Read(buffer, 0, 1024);

                    while (readcount != 0)
                    {
                        st.Write(buffer, 0, readcount);
                        readcount = fs.Read(buffer, 0, 1024);
                    }
                }
            }
            catch (Exception e)
            {
                NE_TRACE(TRACE_TYPE.ERROR, e.Message);
            }
            finally
            {
                fileRequest.Abort();
                if (m_logFileFullName != logFileFullName)
                {
                    File.Delete(logFileFullName);
                }
            }
        }

        /// <summary>
        /// Points logging at a new file name in the application folder, timestamped as in
        /// initLogFile when m_sameLogFileName is off, and moves the existing log there so earlier
        /// lines are kept. If the old file does not exist, only the path changes, and the next
        /// append creates the new file. This runs whether log saving is on or off.
        /// </summary>
        public void changeLogFileName(string fileName)
        {
            FileInfo oldFile = string.IsNullOrEmpty(m_logFileFullName) ? null : new FileInfo(m_logFileFullName);

            m_logFileFullName = AppDomain.CurrentDomain.BaseDirectory + fileName;
            string date = DateTime.Now.ToString("yy-MM-dd_hh-mm-ss");

            if (false == m_traceOption.option.m_sameLogFileName)
            {
                m_logFileFullName = m_logFileFullName.Replace(".txt", "_" + date + ".txt");
            }

            if (null != oldFile && true == oldFile.Exists)
            {
                FileInfo newFile = new FileInfo(m_logFileFullName);
                // The same file with different letter case is left where it is.
                if (string.Equals(newFile.FullName, oldFile.FullName, StringComparison.OrdinalIgnoreCase)) return;

                if(true == newFile.Exists)
                {
                    // An existing file at the new path is deleted first, because FileInfo.MoveTo
                    // fails when the target already exists.
                    newFile.Delete();
                }

                oldFile.MoveTo(m_logFileFullName);
            }
        }
        #endregion

        #region Inner_Function
        /// <summary>
        /// Creates folderName directly under ftpUrl unless the root listing already shows it.
        /// Returns false only when the MKD request throws, after logging the error.
        /// </summary>
        private bool ftpMakeFolder(FTPDData ftpData, string folderName)
        {
            if (true == isFolderAndFile(ftpData, folderName)) return true;

            FtpWebRequest folderRequest =
                (FtpWebRequest)WebRequest.Create(ftpData.ftpUrl + folderName);

            try
            {
                folderRequest.Credentials = new NetworkCredential(ftpData.id, ftpData.pw);

                folderRequest.UsePassive = true;
                folderRequest.UseBinary = true;
                folderRequest.KeepAlive = false;

                folderRequest.Proxy = null;

                folderRequest.Method = WebRequestMethods.Ftp.MakeDirectory;

                using (FtpWebResponse res = (FtpWebResponse)folderRequest.GetResponse())
                {
                    // The numeric FTP status code is logged as a normal trace line.
                    NE_TRACE(TRACE_TYPE.NORMAL, ((int)res.StatusCode).ToString());
                }
            }
            catch (Exception e)
            {
                NE_TRACE(TRACE_TYPE.ERROR, e.Message);
                return false;
            }
            finally
            {
                folderRequest.Abort();
            }
            return true;
        }

        /// <summary>
        /// Lists the directory at ftpUrl + addPath and returns true when a listed line equals name
        /// exactly. Connection or server errors are logged and return false, so they look the same
        /// as a missing entry.
        /// </summary>
        private bool isFolderAndFile(FTPDData ftpData, string name, string addPath = "")
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpData.ftpUrl + addPath);

            try
            {
                request.Credentials = new NetworkCredential(ftpData.id, ftpData.pw);

                request.UsePassive = true;
                request.UseBinary = true;
                request.KeepAlive = false;

                request.Proxy = null;

                request.Method = WebRequestMethods.Ftp.ListDirectory;


                ServicePoint sp = request.ServicePoint;
                // Limits the request's service point to one connection at a time.
                sp.ConnectionLimit = 1;

                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (name == line)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                NE_TRACE(TRACE_TYPE.ERROR, e.Message);
                return false;
            }
            finally
            {
                request.Abort();
            }
            return false;
        }
        #endregion
    }    // end of class
}      // end of namespace
