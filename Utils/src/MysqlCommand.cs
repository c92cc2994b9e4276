/*
 * Runs the mysql.exe client from the MySQL\bin folder of the home drive as a hidden child process.
 * It feeds the client one command on standard input and writes the command, its output and its
 * error text to the trace listeners. A caller creates the object, optionally with command-line
 * arguments, then calls SetCommandLine and then Close.
 */
using System;
using System.Diagnostics;

namespace Utils
{
    public class MysqlCommand
    {
        private Process _process;
        private ProcessStartInfo _psl;
        private System.String _arguments;
        private WindowsInfo _winInfo = new WindowsInfo();

        // Constructor[생성자]
        public MysqlCommand()
        {
            _process = new System.Diagnostics.Process();
            _psl = new ProcessStartInfo(_winInfo.GetHomeDrive() + "\\MySQL\\bin\\mysql.exe");
            // Shell execution has to be off so that the three standard streams can be redirected.
            _psl.UseShellExecute = false;
            _psl.RedirectStandardInput = true;
            _psl.RedirectStandardOutput = true;
            _psl.RedirectStandardError = true;
            _psl.CreateNoWindow = true;
            _process.EnableRaisingEvents = false;
            _process.StartInfo = _psl;
        }

        // Constructor[생성자]
        public MysqlCommand(System.String arguments)
        {
            // These arguments are passed unchanged to mysql.exe on its command line.
            _arguments = arguments;
            _process = new System.Diagnostics.Process();
            _psl = new System.Diagnostics.ProcessStartInfo(_winInfo.GetHomeDrive() + "\\MySQL\\bin\\mysql.exe");
            _psl.UseShellExecute = false;
            _psl.Arguments = _arguments;
            _psl.RedirectStandardInput = true;
            _psl.RedirectStandardOutput = true;
            _psl.RedirectStandardError = true;
            _psl.CreateNoWindow = true;
            _process.EnableRaisingEvents = false;
            _process.StartInfo = _psl;
        }

        public void SetCommandLine(System.String executeCommand)
        {
            _process.Start();
            _process.StandardInput.WriteLine(executeCommand);
            // Closing standard input marks the end of the input, so the client can finish and
            // close its output, and the ReadToEnd calls below can then return.
            _process.StandardInput.Close();

            System.String strOutput = _process.StandardOutput.ReadToEnd();
            System.String strError = _process.StandardError.ReadToEnd();

            System.Diagnostics.Trace.WriteLine("Execute String : " + executeCommand);
            System.Diagnostics.Trace.WriteLine("Result : " + strOutput);
            System.Diagnostics.Trace.WriteLine("Error : " + strError);
        }
        //close MysqlCommand
        public void Close()
        {
            _process.Close();
            _process.Dispose();
            _psl = null;
        }
    }
}
