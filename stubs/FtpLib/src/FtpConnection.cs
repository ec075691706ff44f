// Stand-in for FtpLib's FtpConnection (no registry serves that library): the members the
// file-attachment module calls, done over the framework's FtpWebRequest.
using System;
using System.IO;
using System.Net;

namespace FtpLib
{
    public class FtpConnection : IDisposable
    {
        private readonly string host;
        private readonly NetworkCredential credential;
        private string currentDirectory = "/";
        private bool opened;
        private bool loggedIn;

        public FtpConnection(string host, string username, string password)
        {
            this.host = host;
            credential = new NetworkCredential(username, password);
        }

        public void Open()
        {
            if (string.IsNullOrWhiteSpace(host)) throw new InvalidOperationException("FTP sunucusu tanımlı değil.");
            opened = true;
        }

        /// <summary>Checks the user and password by listing the root folder.</summary>
        public void Login()
        {
            if (!opened) throw new InvalidOperationException("Bağlantı açılmadı.");
            var request = Request("/", WebRequestMethods.Ftp.PrintWorkingDirectory);
            using (request.GetResponse()) { }
            loggedIn = true;
        }

        /// <summary>
        /// Only the path is stored here and no request reaches the server, so a folder that does
        /// not exist shows up only when PutFile fails; FtpLib changes the directory on the server
        /// itself.
        /// </summary>
        public void SetCurrentDirectory(string directory)
        {
            if (!loggedIn) throw new InvalidOperationException("Oturum açılmadı.");
            string path = (directory ?? "").Replace('\\', '/');
            currentDirectory = path.StartsWith("/") ? path : "/" + path;
            if (!currentDirectory.EndsWith("/")) currentDirectory += "/";
        }

        /// <summary>Uploads localFile into the current directory under remoteFile.</summary>
        public void PutFile(string localFile, string remoteFile)
        {
            if (!loggedIn) throw new InvalidOperationException("Oturum açılmadı.");
            var request = Request(currentDirectory + remoteFile, WebRequestMethods.Ftp.UploadFile);
            using (var source = File.OpenRead(localFile))
            using (var target = request.GetRequestStream())
            {
                source.CopyTo(target);
            }
            using (request.GetResponse()) { }
        }

        public void Close()
        {
            opened = false;
            loggedIn = false;
        }

        public void Dispose()
        {
            Close();
        }

        private FtpWebRequest Request(string path, string method)
        {
            string root = host.Contains("://") ? host : "ftp://" + host;
            var request = (FtpWebRequest)WebRequest.Create(new Uri(new Uri(root), path));
            request.Method = method;
            request.Credentials = credential;
            return request;
        }
    }
}
