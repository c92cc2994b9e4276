// Stand-in for WinSCP .NET (not available here): the FTP control/data connections behind Session.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace WinSCP
{
    /// <summary>
    /// A plain FTP client (RFC 959 with passive mode, MLSD/MLST of RFC 3659), UTF-8 paths.
    /// Each command returns the server's reply; a reply of 400 or more throws SessionRemoteException.
    /// </summary>
    internal class FtpConnection
    {
        private const int Timeout = 60000;

        private TcpClient control;
        private StreamReader reader;
        private Stream stream;

        internal class Reply
        {
            public int Code;
            public List<string> Lines = new List<string>();
            public string Text { get { return string.Join("\n", Lines.ToArray()); } }
        }

        public void Connect(string host, int port, string user, string password)
        {
            control = new TcpClient();
            control.ReceiveTimeout = Timeout;
            control.SendTimeout = Timeout;
            control.Connect(host, port);
            stream = control.GetStream();
            reader = new StreamReader(stream, new UTF8Encoding(false));

            Expect(ReadReply(), "connect to " + host + ":" + port);
            Reply r = Send("USER " + user, false);
            if (r.Code == 331)
                r = Send("PASS " + password, false);
            Expect(r, "log in as " + user);
            Send("TYPE I");
        }

        public bool Connected
        {
            get { return control != null && control.Connected; }
        }

        public void Close()
        {
            if (control == null) return;
            try { Send("QUIT", false); }
            catch (Exception) { }
            control.Close();
            control = null;
        }

        /// <summary>Sends one command; throws when the reply is an error and check is set.</summary>
        public Reply Send(string command, bool check = true)
        {
            byte[] b = Encoding.UTF8.GetBytes(command + "\r\n");
            stream.Write(b, 0, b.Length);
            Reply r = ReadReply();
            if (check) Expect(r, command.StartsWith("PASS") ? "PASS" : command);
            return r;
        }

        private static void Expect(Reply r, string what)
        {
            if (r.Code >= 400)
                throw new SessionRemoteException("Error " + what + ": " + r.Text);
        }

        private Reply ReadReply()
        {
            Reply r = new Reply();
            string line = reader.ReadLine();
            if (line == null || line.Length < 3)
                throw new SessionRemoteException("Connection closed by the server.");
            r.Code = int.Parse(line.Substring(0, 3));
            r.Lines.Add(line);
            if (line.Length > 3 && line[3] == '-')
            {
                string end = line.Substring(0, 3) + " ";
                do
                {
                    line = reader.ReadLine();
                    if (line == null) throw new SessionRemoteException("Connection closed by the server.");
                    r.Lines.Add(line);
                } while (!line.StartsWith(end));
            }
            return r;
        }

        /// <summary>Opens a passive data connection, sends the command and lets io use the data stream.</summary>
        private void Transfer(string command, Action<Stream> io)
        {
            Reply pasv = Send("PASV");
            Match m = Regex.Match(pasv.Text, @"(\d+),(\d+),(\d+),(\d+),(\d+),(\d+)");
            if (!m.Success) throw new SessionRemoteException("Bad PASV reply: " + pasv.Text);
            string host = m.Groups[1].Value + "." + m.Groups[2].Value + "." + m.Groups[3].Value + "." + m.Groups[4].Value;
            int port = int.Parse(m.Groups[5].Value) * 256 + int.Parse(m.Groups[6].Value);

            using (TcpClient data = new TcpClient())
            {
                data.ReceiveTimeout = Timeout;
                data.SendTimeout = Timeout;
                data.Connect(host, port);
                Send(command);
                using (NetworkStream ds = data.GetStream())
                    io(ds);
            }
            Expect(ReadReply(), command);
        }

        public List<RemoteFileInfo> ListDirectory(string path)
        {
            List<RemoteFileInfo> list = new List<RemoteFileInfo>();
            string text = "";
            // Only MLSD is used for listings here, so a server that does not support it gives an
            // error reply and this throws. WinSCP falls back to a LIST listing when the server
            // does not offer MLSD.
            Transfer("MLSD " + path, s => { text = new StreamReader(s, Encoding.UTF8).ReadToEnd(); });
            string dir = path.EndsWith("/") ? path : path + "/";
            foreach (string line in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                RemoteFileInfo f = ParseFacts(line, false);
                if (f == null || f.Name == "." || f.Name == "..") continue;
                f.FullName = dir + f.Name;
                list.Add(f);
            }
            return list;
        }

        /// <summary>The facts of one path (MLST), or null when the server says it does not exist.</summary>
        public RemoteFileInfo Stat(string path)
        {
            Reply r = Send("MLST " + path, false);
            if (r.Code == 550) return null;
            Expect(r, "MLST " + path);
            foreach (string line in r.Lines)
                if (line.StartsWith(" "))
                    return ParseFacts(line.Substring(1), true);
            return null;
        }

        // "type=file;size=12;modify=...; name"
        private static RemoteFileInfo ParseFacts(string line, bool fullPath)
        {
            int sp = line.IndexOf("; ");
            if (sp < 0) return null;
            RemoteFileInfo f = new RemoteFileInfo();
            string name = line.Substring(sp + 2);
            if (fullPath)
            {
                f.FullName = name;
                name = name.TrimEnd('/');
                name = name.Substring(name.LastIndexOf('/') + 1);
            }
            f.Name = name;
            foreach (string fact in line.Substring(0, sp).Split(';'))
            {
                int eq = fact.IndexOf('=');
                if (eq < 0) continue;
                string key = fact.Substring(0, eq).ToLowerInvariant(), value = fact.Substring(eq + 1);
                if (key == "type") f.IsDirectory = value.ToLowerInvariant().EndsWith("dir");
                else if (key == "size") { long n; if (long.TryParse(value, out n)) f.Length = n; }
            }
            return f;
        }

        public void Download(string remotePath, string localFile)
        {
            string tmp = localFile + ".filepart";
            try
            {
                using (FileStream fs = new FileStream(tmp, FileMode.Create))
                    Transfer("RETR " + remotePath, s => s.CopyTo(fs));
            }
            catch (Exception)
            {
                File.Delete(tmp);
                throw;
            }
            if (File.Exists(localFile)) File.Delete(localFile);
            File.Move(tmp, localFile);
        }

        public void Upload(string localFile, string remotePath)
        {
            using (FileStream fs = new FileStream(localFile, FileMode.Open, FileAccess.Read))
                Transfer("STOR " + remotePath, s => fs.CopyTo(s));
        }

        public void Rename(string from, string to)
        {
            Reply r = Send("RNFR " + from);
            if (r.Code == 350) Send("RNTO " + to);
        }

        public void Delete(string path)
        {
            Send("DELE " + path);
        }

        public void MakeDirectory(string path)
        {
            Send("MKD " + path);
        }
    }
}
