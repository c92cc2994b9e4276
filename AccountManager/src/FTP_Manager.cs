using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace AccountManager
{
    /// <summary>
    /// FTP access for the voucher attachments (FormAttachCHIT): list a folder, make folders,
    /// upload files. Paths are relative to the base address given at construction.
    /// </summary>
    public class FTP_Manager
    {
        private string host;
        private string user;
        private string pass;

        public FTP_Manager(string hostIP, string userName, string password)
        {
            host = (hostIP ?? string.Empty).TrimEnd('/');
            user = userName;
            pass = password;
        }

        private FtpWebRequest request(string path, string method)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create(host + "/" + (path ?? string.Empty).TrimStart('/'));
            req.Credentials = new NetworkCredential(user, pass);
            req.UseBinary = true;
            req.UsePassive = true;
            req.KeepAlive = false;
            req.Method = method;
            return req;
        }

        /// <summary>The names in a remote folder; an empty array when it can't be read.</summary>
        public string[] directoryListSimple(string directory)
        {
            List<string> names = new List<string>();
            try
            {
                using (FtpWebResponse resp = (FtpWebResponse)request(directory, WebRequestMethods.Ftp.ListDirectory).GetResponse())
                using (StreamReader reader = new StreamReader(resp.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        if (line.Trim() != string.Empty) names.Add(Path.GetFileName(line.Trim()));
                }
            }
            catch (WebException) { }
            return names.ToArray();
        }

        /// <summary>Makes a remote folder; one that is already there is left as it is.</summary>
        public void createDirectory(string newDirectory)
        {
            try
            {
                using (FtpWebResponse resp = (FtpWebResponse)request(newDirectory, WebRequestMethods.Ftp.MakeDirectory).GetResponse()) { }
            }
            catch (WebException ex)
            {
                FtpWebResponse resp = ex.Response as FtpWebResponse;
                if (resp == null || resp.StatusCode != FtpStatusCode.ActionNotTakenFileUnavailable) throw;
            }
        }

        /// <summary>Uploads a local file to remoteFile.</summary>
        public void upload(string remoteFile, string localFile)
        {
            FtpWebRequest req = request(remoteFile, WebRequestMethods.Ftp.UploadFile);
            using (FileStream local = new FileStream(localFile, FileMode.Open, FileAccess.Read))
            using (Stream remote = req.GetRequestStream())
                local.CopyTo(remote);
            using (FtpWebResponse resp = (FtpWebResponse)req.GetResponse()) { }
        }
    }
}
