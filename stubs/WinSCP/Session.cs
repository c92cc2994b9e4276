// Stand-in for WinSCP .NET (WinSCPnet.dll, not available here): a session to an FTP server doing real transfers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace WinSCP
{
    /// <summary>
    /// A session to one server, open from Open to Close. Remote paths are absolute ("/a/b/file").
    /// A remote or local path that ends with a slash names a folder: files go into it under their
    /// own name, and a folder given to GetFiles/RemoveFiles stands for all its files. The last part
    /// of a remote path may be a mask with * and ?. Local paths may be written with backslashes.
    /// Errors throw SessionRemoteException; GetFiles/PutFiles collect them in the result instead.
    /// </summary>
    public class Session
    {
        private FtpConnection ftp;

        public bool Opened
        {
            get { return ftp != null; }
        }

        public void Open(SessionOptions sessionOptions)
        {
            if (Opened) throw new InvalidOperationException("Session is already opened");
            FtpConnection c = new FtpConnection();
            try
            {
                c.Connect(sessionOptions.HostName, sessionOptions.PortNumber == 0 ? 21 : sessionOptions.PortNumber,
                    sessionOptions.UserName, sessionOptions.Password);
            }
            catch (SessionRemoteException)
            {
                c.Close();
                throw;
            }
            catch (Exception ex)
            {
                c.Close();
                throw new SessionRemoteException("Connection failed: " + ex.Message, ex);
            }
            ftp = c;
        }

        public void Close()
        {
            if (ftp == null) return;
            ftp.Close();
            ftp = null;
        }

        private FtpConnection Connection
        {
            get
            {
                if (ftp == null) throw new InvalidOperationException("Session is not opened");
                return ftp;
            }
        }

        public RemoteDirectoryInfo ListDirectory(string path)
        {
            RemoteDirectoryInfo info = new RemoteDirectoryInfo();
            List<RemoteFileInfo> files = Connection.ListDirectory(path);
            string dir = path.TrimEnd('/');
            info.Files.Add(new RemoteFileInfo
            {
                Name = "..",
                FullName = dir.Substring(0, Math.Max(dir.LastIndexOf('/'), 0)) + "/",
                IsDirectory = true,
                IsParentDirectory = true
            });
            info.Files.AddRange(files);
            return info;
        }

        public bool FileExists(string path)
        {
            return Connection.Stat(path) != null;
        }

        public void CreateDirectory(string path)
        {
            Connection.MakeDirectory(path);
        }

        /// <summary>Moves/renames a remote file; a target ending with a slash is the folder to move it into.</summary>
        public void MoveFile(string sourcePath, string targetPath)
        {
            if (targetPath.EndsWith("/"))
                targetPath = targetPath + FileName(sourcePath);
            Connection.Rename(sourcePath, targetPath);
        }

        /// <summary>Deletes the remote file(s) the path names (a folder ending with a slash: all its files).</summary>
        public void RemoveFiles(string path)
        {
            foreach (RemoteFileInfo f in Match(path))
                Connection.Delete(f.FullName);
        }

        public TransferOperationResult GetFiles(string remotePath, string localPath, bool remove, TransferOptions options)
        {
            TransferOperationResult result = new TransferOperationResult();
            localPath = LocalPath(localPath);
            List<RemoteFileInfo> files;
            try
            {
                files = Match(remotePath);
            }
            catch (SessionRemoteException ex)
            {
                result.Failures.Add(ex);
                return result;
            }
            foreach (RemoteFileInfo f in files)
            {
                string target = IsFolder(localPath) ? localPath + f.Name : localPath;
                try
                {
                    Connection.Download(f.FullName, target);
                    if (remove) Connection.Delete(f.FullName);
                    result.Transfers.Add(new TransferEventArgs { FileName = f.FullName, Destination = target });
                }
                catch (Exception ex)
                {
                    result.Failures.Add(ex as SessionRemoteException ?? new SessionRemoteException(ex.Message, ex));
                }
            }
            return result;
        }

        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove, TransferOptions options)
        {
            TransferOperationResult result = new TransferOperationResult();
            localPath = LocalPath(localPath);
            string[] files;
            if (IsFolder(localPath))
                files = Directory.GetFiles(localPath);
            else if (File.Exists(localPath))
                files = new[] { localPath };
            else
            {
                result.Failures.Add(new SessionRemoteException("File or folder '" + localPath + "' does not exist."));
                return result;
            }
            foreach (string file in files)
            {
                string target = remotePath.EndsWith("/") ? remotePath + Path.GetFileName(file) : remotePath;
                try
                {
                    Connection.Upload(file, target);
                    if (remove) File.Delete(file);
                    result.Transfers.Add(new TransferEventArgs { FileName = file, Destination = target });
                }
                catch (Exception ex)
                {
                    result.Failures.Add(ex as SessionRemoteException ?? new SessionRemoteException(ex.Message, ex));
                }
            }
            return result;
        }

        /// <summary>
        /// The remote files a path names: one file, or the files of its folder matching the mask
        /// after the last slash ("" = all), or all files of a folder named without the slash.
        /// A plain name that does not exist is an error.
        /// </summary>
        private List<RemoteFileInfo> Match(string path)
        {
            int slash = path.LastIndexOf('/');
            string dir = path.Substring(0, slash + 1), mask = path.Substring(slash + 1);
            List<RemoteFileInfo> found = new List<RemoteFileInfo>();
            if (mask != "" && mask.IndexOfAny(new[] { '*', '?' }) < 0)
            {
                RemoteFileInfo f = Connection.Stat(path);
                if (f == null)
                    throw new SessionRemoteException("File '" + path + "' does not exist.");
                if (f.IsDirectory)
                {
                    mask = "";
                    dir = path + "/";
                }
                else
                {
                    f.FullName = path;
                    found.Add(f);
                    return found;
                }
            }
            Regex re = new Regex("^" + Regex.Escape(mask == "" ? "*" : mask).Replace(@"\*", ".*").Replace(@"\?", ".") + "$");
            foreach (RemoteFileInfo f in Connection.ListDirectory(dir))
                if (!f.IsDirectory && re.IsMatch(f.Name))
                    found.Add(f);
            return found;
        }

        private static string FileName(string remotePath)
        {
            return remotePath.Substring(remotePath.TrimEnd('/').LastIndexOf('/') + 1);
        }

        // Windows paths (the program writes them with backslashes) on this system's separator.
        private static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static bool IsFolder(string localPath)
        {
            return localPath.EndsWith(Path.DirectorySeparatorChar.ToString()) || Directory.Exists(localPath);
        }
    }
}
