using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AMBelbevexTransfer;

namespace TransferTests
{
    /// <summary>
    /// The bank's FTP server for the tests: Debian's pyftpdlib on 127.0.0.1 (a free port, write
    /// access) serving a temp folder; AMServerConfig is pointed at it.
    /// </summary>
    public class FtpServer : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "fbftp-" + Guid.NewGuid().ToString("N"));
        readonly Process server;

        public FtpServer()
        {
            // The bank's folder tree down to "Calvolix Firm Banking"; the program creates the rest.
            Directory.CreateDirectory(Local("/home/calvolix/Calvolix Firm Banking/Request/"));
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -u fbtest -P fbpass -d \"" + Root + "\"")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            server.BeginErrorReadLine();
            server.BeginOutputReadLine();
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { if (i > 100) throw; Thread.Sleep(100); }
            }
            AMServerConfig.AMServer_HostName = "127.0.0.1";
            AMServerConfig.AMServer_PortNumber = port;
            AMServerConfig.AMServer_UserName = "fbtest";
            AMServerConfig.AMServer_Password = "fbpass";
        }

        /// <summary>The local path of a server path.</summary>
        public string Local(string serverPath)
        {
            return Root + serverPath;
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            Directory.Delete(Root, true);
        }
    }
}
