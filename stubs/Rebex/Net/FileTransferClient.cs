// Stand-in for the paid Rebex library: only what FaceIDService.FileHelper names, handing the real work on to SSH.NET.
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using Rebex.IO;
using Renci.SshNet;

namespace Rebex.Net
{
    /// <summary>
    /// Client for the file server (NAS). ConnectAsync reaches the server, LoginAsync opens the SFTP
    /// session with a password (SSH.NET's SftpClient) and every call after that goes through it.
    /// Remote paths use '/'; a relative one starts at the folder the server logs the user into.
    /// </summary>
    public class FileTransferClient
    {
        private string _serverName;
        private int _serverPort;
        private SftpClient _sftp;

        /// <summary>
        /// FTP only; kept, not used by SFTP.
        /// </summary>
        public bool FtpPassiveMode { get; set; }

        /// <summary>
        /// SFTP moves every file as it is, so Binary is the only type.
        /// </summary>
        public TransferType TransferType { get; set; }

        public FileTransferSettings Settings { get; } = new FileTransferSettings();

        /// <summary>
        /// Checks that the server takes a connection at serverName:serverPort; the SSH session itself
        /// is opened by LoginAsync, which SSH.NET does together with the authentication.
        /// </summary>
        public async Task ConnectAsync(string serverName, int serverPort, FileTransferMode mode)
        {
            if (mode != FileTransferMode.Sftp)
            {
                throw new NotSupportedException("Only SFTP is supported, not " + mode + ".");
            }

            using (var tcp = new TcpClient())
            {
                await tcp.ConnectAsync(serverName, serverPort);
            }

            _serverName = serverName;
            _serverPort = serverPort;
        }

        /// <summary>
        /// Opens the SFTP session with a password; a refused login throws SSH.NET's SshAuthenticationException.
        /// </summary>
        public async Task LoginAsync(string userName, string password)
        {
            if (_serverName == null)
            {
                throw new InvalidOperationException("Call ConnectAsync first.");
            }

            var connectionInfo = new ConnectionInfo(_serverName, _serverPort, userName, new PasswordAuthenticationMethod(userName, password));

            // Host key algorithms of the preferred family go to the head of the list the client offers
            var preferred = connectionInfo.HostKeyAlgorithms.Keys.Where(u => u.Contains(HostKeyFamily(Settings.SshParameters.PreferredHostKeyAlgorithm))).ToList();
            for (int i = 0; i < preferred.Count; i++)
            {
                connectionInfo.HostKeyAlgorithms.SetPosition(preferred[i], i);
            }

            var sftp = new SftpClient(connectionInfo);
            try
            {
                await sftp.ConnectAsync(default);
            }
            catch
            {
                sftp.Dispose();
                throw;
            }

            _sftp?.Dispose();
            _sftp = sftp;
        }

        #region Files
        /// <summary>
        /// Uploads a local file to remotePath, writing over a file already there.
        /// </summary>
        public async Task PutFileAsync(string localPath, string remotePath)
        {
            using (var input = File.OpenRead(localPath))
            {
                await Sftp.UploadFileAsync(input, remotePath, default);
            }
        }

        /// <summary>
        /// Uploads the rest of a stream to remotePath, writing over a file already there.
        /// </summary>
        public async Task PutFileAsync(Stream sourceStream, string remotePath)
        {
            await Sftp.UploadFileAsync(sourceStream, remotePath, default);
        }

        /// <summary>
        /// As PutFileAsync(localPath, remotePath); state belongs to the caller and takes no part in the transfer.
        /// </summary>
        public Task PutFileAsync(string localPath, string remotePath, object state)
        {
            return PutFileAsync(localPath, remotePath);
        }

        /// <summary>
        /// Downloads remotePath to the local file localPath, writing over it. Nothing is written when
        /// the remote file cannot be opened.
        /// </summary>
        public async Task GetFileAsync(string remotePath, string localPath)
        {
            using (var input = await Sftp.OpenAsync(remotePath, FileMode.Open, FileAccess.Read, default))
            using (var output = File.Create(localPath))
            {
                await input.CopyToAsync(output);
            }
        }

        /// <summary>
        /// Writes the remote file into outputStream.
        /// </summary>
        public void GetFile(string remotePath, Stream outputStream)
        {
            Sftp.DownloadFile(remotePath, outputStream);
        }

        public async Task<long> GetFileLengthAsync(string remotePath)
        {
            var attributes = await Sftp.GetAttributesAsync(remotePath, default);
            return attributes.Size;
        }
        #endregion

        #region Batch transfers
        /// <summary>
        /// Downloads the remote file (or folder with all under it) at remotePath into the local
        /// folder localDirectoryPath, under its own name.
        /// </summary>
        public async Task DownloadAsync(string remotePath, string localDirectoryPath, TraversalMode traversalMode, TransferMethod transferMethod, ActionOnExistingFiles actionOnExistingFiles)
        {
            var attributes = await Sftp.GetAttributesAsync(remotePath, default);
            await DownloadItemAsync(remotePath, attributes.IsDirectory, localDirectoryPath, actionOnExistingFiles);
        }

        /// <summary>
        /// Uploads the local file (or folder with all under it) at localPath into the remote folder
        /// remoteDirectoryPath, under its own name.
        /// </summary>
        public async Task UploadAsync(string localPath, string remoteDirectoryPath, TraversalMode traversalMode, TransferMethod transferMethod, ActionOnExistingFiles actionOnExistingFiles)
        {
            var remotePath = remoteDirectoryPath.TrimEnd('/') + "/" + Path.GetFileName(localPath.TrimEnd('/', '\\'));

            if (Directory.Exists(localPath))
            {
                if (!DirectoryExists(remotePath))
                {
                    Sftp.CreateDirectory(remotePath);
                }
                foreach (var item in Directory.GetFileSystemEntries(localPath))
                {
                    await UploadAsync(item, remotePath, traversalMode, transferMethod, actionOnExistingFiles);
                }
                return;
            }

            if (actionOnExistingFiles == ActionOnExistingFiles.ThrowException && await Sftp.ExistsAsync(remotePath, default))
            {
                throw new IOException("Remote file '" + remotePath + "' already exists.");
            }
            await PutFileAsync(localPath, remotePath);
        }

        private async Task DownloadItemAsync(string remotePath, bool isDirectory, string localDirectoryPath, ActionOnExistingFiles actionOnExistingFiles)
        {
            var localPath = Path.Combine(localDirectoryPath, remotePath.TrimEnd('/').Split('/').Last());

            if (isDirectory)
            {
                Directory.CreateDirectory(localPath);
                foreach (var item in Sftp.ListDirectory(remotePath).Where(u => u.Name != "." && u.Name != ".."))
                {
                    await DownloadItemAsync(item.FullName, item.IsDirectory, localPath, actionOnExistingFiles);
                }
                return;
            }

            if (actionOnExistingFiles == ActionOnExistingFiles.ThrowException && File.Exists(localPath))
            {
                throw new IOException("Local file '" + localPath + "' already exists.");
            }
            await GetFileAsync(remotePath, localPath);
        }
        #endregion

        #region Folders and delete
        public bool DirectoryExists(string remotePath)
        {
            return Sftp.Exists(remotePath) && Sftp.GetAttributes(remotePath).IsDirectory;
        }

        /// <summary>
        /// Creates the remote folder, with the folders above it that are missing.
        /// </summary>
        public void CreateDirectory(string remotePath)
        {
            var current = remotePath.StartsWith("/") ? "/" : string.Empty;
            foreach (var part in remotePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                current += part;
                if (!Sftp.Exists(current))
                {
                    Sftp.CreateDirectory(current);
                }
                current += "/";
            }
        }

        /// <summary>
        /// Deletes the remote file, or the remote folder with all under it.
        /// </summary>
        public void Delete(string remotePath, TraversalMode traversalMode)
        {
            if (!Sftp.GetAttributes(remotePath).IsDirectory)
            {
                Sftp.DeleteFile(remotePath);
                return;
            }

            foreach (var item in Sftp.ListDirectory(remotePath).Where(u => u.Name != "." && u.Name != ".."))
            {
                Delete(item.FullName, traversalMode);
            }
            Sftp.DeleteDirectory(remotePath);
        }

        public Task DeleteAsync(string remotePath, TraversalMode traversalMode)
        {
            return Task.Run(() => Delete(remotePath, traversalMode));
        }
        #endregion

        private SftpClient Sftp
        {
            get
            {
                if (_sftp == null)
                {
                    throw new InvalidOperationException("Not logged in: call ConnectAsync and LoginAsync first.");
                }
                return _sftp;
            }
        }

        private static string HostKeyFamily(SshHostKeyAlgorithm algorithm)
        {
            switch (algorithm)
            {
                case SshHostKeyAlgorithm.RSA:
                    return "rsa";
                default:
                    throw new NotSupportedException(algorithm.ToString());
            }
        }
    }
}
