using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Utils
{
    /// <summary>
    /// Windows 정보를 가져오는 유틸리티 클래스
    /// </summary>
    public class WindowsInfo
    {
        private string _workDirectory;

        /// <summary>
        /// 생성자
        /// </summary>
        public WindowsInfo()
        {
        }

        /// <summary>
        /// 64-bit OS인지 여부
        /// </summary>
        public bool Is64bitOS
        {
            get
            {
                // This variable is defined only on 64-bit Windows, also for a 32-bit process
                // running there.
                return (Environment.GetEnvironmentVariable("ProgramFiles(x86)") != null);
            }
        }

        /// <summary>
        /// This program's folder
        /// </summary>
        /// <returns>실행파일의 경로</returns>
        public string GetCurrentFolder()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// 프로그램이 위치하고 있는 Drive
        /// </summary>
        /// <returns>null인 경우 발생</returns>
        /// <example>AppDomain.CurrentDomain.BaseDirectory로 가져오는 경로 중 앞의 2문자열 부분 = "X:"</example>
        public string GetCurrentFolderDrive()
        {
            // Takes the first two characters, so "D:\App\" gives "D:". A UNC base directory gives
            // "\\" instead.
            return AppDomain.CurrentDomain.BaseDirectory.Substring(0, 2);
        }

        /// <summary>
        /// 설치된 드라이브 명을 가져온다. 
        /// </summary>
        /// <returns>null인 경우 발생</returns>
        /// <example>Windows가 C에 깔려 있을 때 "C:"</example>
        public string GetHomeDrive()
        {
            // If HOMEDRIVE is not set, ExpandEnvironmentVariables leaves the text unchanged, so
            // "%HOMEDRIVE%" comes back literally.
            return Environment.ExpandEnvironmentVariables("%HOMEDRIVE%");
        }

        /// <summary>
        /// 설치된 드라이브 명을 가져온다. 
        /// </summary>
        /// <param name="isSymbol">Symbol(\)을 붙일 것인가</param>
        /// <returns>null인 경우 발생</returns>
        /// <example>Windows가 C에 깔려 있을 때 "C:\"</example>
        public string GetHomeDrive(bool isSymbol)
        {
            string symbol = isSymbol == true ? "\\" : "";
            // isSymbol true gives "C:\" and false gives "C:". An unset variable stays literal here
            // too.
            return Environment.ExpandEnvironmentVariables("%HOMEDRIVE%" + symbol);
        }

        /// <summary>
        /// Program Files 폴더의 경로를 가져온다. 경로에 ＼가 붙는다.
        /// </summary>
        /// <returns>null인 경우 발생</returns>
        /// <example>Program Files의 경로가 "C:\\Program Files"일 때, "C:\\Program Files\\"</example>
        public string GetProgramFilesDrive()
        {
            // The backslash is appended after expansion, so "C:\Program Files" becomes "C:\Program
            // Files\".
            return Environment.ExpandEnvironmentVariables("%PROGRAMFILES%\\");
        }

        /// <summary>
        /// 해당 pc의 TEMP 폴더를 알려준다. +＼가 붙는다.
        /// </summary>
        /// <returns>null인 경우 발생</returns>
        public string GetTempDiretory()
        {
            // Same trailing backslash rule as Program Files. An unset TEMP returns "%TEMP%\".
            return Environment.ExpandEnvironmentVariables("%TEMP%\\");
        }

        /// <summary>
        /// (ex):C:＼Windows
        /// </summary>
        /// <returns>null인 경우 발생</returns>
        public string GetWindowsDirectory()
        {
            // Unlike the expanding helpers, this returns null when WINDIR is not set.
            return Environment.GetEnvironmentVariable("WINDIR");
        }

        /// <summary>
        /// 네트워크 연결 여부
        /// </summary>
        /// <returns></returns>
        public bool IsNetworkAlive()
        {
            // True if any network interface is up. It does not check that a particular host can be
            // reached.
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Setting Cmd(CommandLine)
        /// </summary>
        /// <param name="executeCommand">cmd의 command전문</param>
        /// <returns>Command에 대한 응답</returns>
        //  ex) set cmdString = "D:\\project\\NewPicController\\AutoExe\\QPRC_20150925090130.exe TC=QPRC_20150925090130 MC=MLNP VS=1" ;
        //          SetCommandLine(cmdString); 
        // 참조: https://msdn.microsoft.com/ko-kr/library/system.diagnostics.processstartinfo(v=vs.110).aspx
        public string SetCommandLine(string executeCommand)
        {
            StreamWriter streamWriter = null;                                                                           //  Set cmd_ValuePush streamWriter
            StreamReader streamReader = null;                                                                           //  Get cmd_StandardMsg streamReader
            StreamReader errorStreamReader = null;                                                                      //  Get cmd_ErrorMsg streamReader
            string getMsg = string.Empty;
            string responseValue = string.Empty;                                                                                                                 //  cmd_Msg:Point1
            //-------------------------------------------------------------------------------------------------------------------------------------  프로세서 객체 생성
            Process commandProcess = new Process();                                                                     //  프로세서 객체 생성
            ProcessStartInfo processInfo = new ProcessStartInfo("cmd.exe");                                             //  프로세서 객체에서 cmd를 사용
            // Used only when no directory was kept from an earlier call.
            processInfo.WorkingDirectory = GetHomeDrive();                                                              //  cmd에서 사용할 경로 설정
            // Redirecting the standard streams requires UseShellExecute to be false.
            processInfo.UseShellExecute = false;
            processInfo.RedirectStandardInput = true;                                                                   //  cmd에 넣어줄 데이터
            processInfo.RedirectStandardOutput = true;                                                                  //  cmd에서 받아올 응답
            processInfo.RedirectStandardError = true;                                                                   //  cmd에서 받아올 Error
            processInfo.CreateNoWindow = true;
            commandProcess.StartInfo = processInfo;
            //-------------------------------------------------------------------------------------------------------------------------------------  cmd처리
            if (StringUtil.IsNullOrWhiteSpace(_workDirectory) == false && Directory.Exists(_workDirectory.Substring(0, _workDirectory.Length - 1))) processInfo.WorkingDirectory = _workDirectory.Substring(0, _workDirectory.Length - 1);
            commandProcess.Start();                                                                                     //  cmd창을 연다
            streamWriter = commandProcess.StandardInput;                                                                //  프로세서 입력 스트림
            streamReader = commandProcess.StandardOutput;                                                               //  프로세서 출력 스트림
            errorStreamReader = commandProcess.StandardError;                                                           //  프로세서 ERROR 스트림
            //-------------------------------------------------------------------------------------------------------------------------------------  cmd Data를 요청/수신
            //-------------------------------------------------------------------------------------------------------------------------------------  Query를 요청하고, 결과Data를 수신 부분
            try
            {
                streamWriter.WriteLine(executeCommand);                                                                 //  cmd에 Query를 요청
                // Closing stdin makes cmd exit after running the command. That ends the output
                // stream, so ReadLine eventually returns null and the loop stops.
                streamWriter.Close();
                //-------------------------------------------------------------------------------------------------------------------------------------  결과Data를 수신 부분
                // Stderr is read on its own thread so that neither pipe can fill up and stall cmd.
                string errorText = string.Empty;
                StreamReader errorReader = errorStreamReader;
                System.Threading.Thread errorThread = new System.Threading.Thread(() =>
                {
                    try { errorText = errorReader.ReadToEnd(); }
                    catch (Exception) { }
                });
                errorThread.IsBackground = true;
                errorThread.Start();
                while ((getMsg = streamReader.ReadLine()) != null)
                {
                    // Lines containing ':' are skipped, so drive paths and prompts never become
                    // the result. The method returns the last non-blank line without a colon, or
                    // an empty string if there is none.
                    if (StringUtil.IsNullOrWhiteSpace(getMsg) == false && getMsg.Contains(":") == false) responseValue = getMsg;
                    // This is overwritten on every line, so after the loop it holds the last line
                    // cmd printed, usually its closing prompt. The next call uses it as the
                    // working directory.
                    _workDirectory = getMsg;
                    Trace.WriteLine(getMsg);                     //  cmd응답 Point2:파일경로 획득
                }
                // Once stdout has ended, wait for the stderr reader and trace what it collected.
                errorThread.Join();
                Trace.WriteLine(errorText);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                throw ex;
            }
            finally
            {
                streamWriter.Dispose();
                streamWriter = null;
                streamReader.Close();
                streamReader.Dispose();
                streamReader = null;
                errorStreamReader.Close();
                errorStreamReader.Dispose();
                errorStreamReader = null;
                commandProcess.Close();
                commandProcess.Dispose();
                commandProcess = null;
                processInfo = null;
            }
            // Empty when cmd produced no qualifying line.
            return responseValue;
        }
    }
}
