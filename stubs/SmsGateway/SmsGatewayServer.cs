// Stand-in for the SMS brand-name gateway (not reachable here): an HTTP server on this machine with the gateway's calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace SmsGateway
{
    /// <summary>
    /// Serves login, send_sms, verify and logout under a prefix such as
    /// http://127.0.0.1:9080/SMSBNAPI/. Requests and replies are the RQST / RPLY XML documents.
    /// login checks USERNAME and PASSWORD (Base64 of SHA-1 of the password) against the account
    /// and answers with a session cookie, else 401. send_sms needs that cookie and the account's
    /// brand name; each DESTINATION gets RESULT "0" when its CHECKSUM (MD5 of the signed fields
    /// with the share key) and its MSISDN are right, else "3". verify answers the stored results
    /// of a REQID. Accepted messages are kept in <see cref="Sent"/>.
    /// </summary>
    public class SmsGatewayServer : IDisposable
    {
        public class Message
        {
            public string ReqID, MsgID, Msisdn, Text, SendTime, Result;
        }

        readonly HttpListener listener = new HttpListener();
        readonly string user, password, brandName, shareKey;
        readonly HashSet<string> sessions = new HashSet<string>();
        readonly List<Message> messages = new List<Message>();
        readonly Thread thread;

        public SmsGatewayServer(string prefix, string user, string password, string brandName, string shareKey)
        {
            this.user = user; this.password = password; this.brandName = brandName; this.shareKey = shareKey;
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            listener.Prefixes.Add(Prefix);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public string Prefix { get; private set; }

        /// <summary>Every destination of every accepted send_sms, in order.</summary>
        public List<Message> Sent { get { lock (messages) return messages.ToList(); } }

        /// <summary>A free TCP port on 127.0.0.1.</summary>
        public static int FreePort()
        {
            var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(ctx); }
                catch (Exception ex) { Reply(ctx, 500, null, ex.Message); }
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            string body;
            using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
            string func = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            func = func.Substring(func.LastIndexOf('/') + 1);
            string cookie = ctx.Request.Headers["Cookie"];
            XElement rq = body.Trim().Length > 0 ? XElement.Parse(body) : null;

            switch (func)
            {
                case "login":
                    if (rq == null || (string)rq.Element("USERNAME") != user || (string)rq.Element("PASSWORD") != Sha1Base64(password))
                    {
                        Reply(ctx, 401, null, "login failed");
                        return;
                    }
                    string session = Guid.NewGuid().ToString("N");
                    lock (sessions) sessions.Add(session);
                    ctx.Response.Headers.Add("Set-Cookie", "JSESSIONID=" + session + "; Path=/");
                    Reply(ctx, 200, new XElement("RPLY", new XElement("STATUS", "0")), null);
                    return;

                case "logout":
                    lock (sessions) sessions.Remove(SessionOf(cookie));
                    Reply(ctx, 200, new XElement("RPLY", new XElement("STATUS", "0")), null);
                    return;
            }

            bool loggedIn;
            lock (sessions) loggedIn = sessions.Contains(SessionOf(cookie));
            if (!loggedIn)
            {
                Reply(ctx, 401, null, "not logged in");
                return;
            }

            string reqID = rq == null ? null : (string)rq.Element("REQID");
            switch (func)
            {
                case "send_sms":
                {
                    var dests = rq.Elements("DESTINATION").ToList();
                    if (string.IsNullOrEmpty(reqID) || (string)rq.Element("BRANDNAME") != brandName || dests.Count == 0)
                    {
                        Reply(ctx, 200, new XElement("RPLY", new XElement("REQID", reqID), new XElement("STATUS", "1")), null);
                        return;
                    }
                    string text = (string)rq.Element("TEXTMSG");
                    string sendTime = (string)rq.Element("SENDTIME");
                    lock (messages)
                    {
                        foreach (var d in dests)
                        {
                            var m = new Message { ReqID = reqID, MsgID = (string)d.Element("MSGID"), Msisdn = (string)d.Element("MSISDN"), Text = text, SendTime = sendTime };
                            string sum = Md5Hex(string.Format("username={0}&password={1}&brandname={2}&sendtime={3}&msgid={4}&msg={5}&msisdn={6}&sharekey={7}",
                                user, Sha1Base64(password), brandName, sendTime, m.MsgID, text, m.Msisdn, shareKey));
                            m.Result = (!string.IsNullOrEmpty(m.Msisdn) && sum == (string)d.Element("CHECKSUM")) ? "0" : "3";
                            messages.Add(m);
                        }
                    }
                    Reply(ctx, 200, new XElement("RPLY", new XElement("REQID", reqID), new XElement("STATUS", "0")), null);
                    return;
                }
                case "verify":
                {
                    List<Message> found;
                    lock (messages) found = messages.Where(m => m.ReqID == reqID).ToList();
                    var reply = new XElement("RPLY", new XElement("REQID", reqID), new XElement("STATUS", found.Count > 0 ? "0" : "1"));
                    foreach (var m in found)
                        reply.Add(new XElement("DESTINATION", new XElement("MSGID", m.MsgID), new XElement("MSISDN", m.Msisdn), new XElement("RESULT", m.Result)));
                    Reply(ctx, 200, reply, null);
                    return;
                }
                default:
                    Reply(ctx, 404, null, "unknown function " + func);
                    return;
            }
        }

        static string SessionOf(string cookie)
        {
            if (cookie == null) return string.Empty;
            foreach (string part in cookie.Split(';'))
            {
                string p = part.Trim();
                if (p.StartsWith("JSESSIONID=")) return p.Substring("JSESSIONID=".Length);
            }
            return string.Empty;
        }

        static void Reply(HttpListenerContext ctx, int status, XElement xml, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(xml != null ? xml.ToString(SaveOptions.DisableFormatting) : (text ?? string.Empty));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/html;charset=\"UTF-8\"";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.OutputStream.Close();
        }

        static string Sha1Base64(string s)
        {
            using (var sha = SHA1.Create()) return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(s ?? string.Empty)));
        }

        static string Md5Hex(string s)
        {
            using (var md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s))) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (Exception) { }
        }
    }
}
