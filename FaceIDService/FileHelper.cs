/*
 * Moves files between local disk and a remote file server reached over SFTP through one shared
 * Rebex FileTransferClient, whose host, port, user, password and base folders all come from
 * Common.PBean.SERVER_OPTION. Each public method that touches the server first calls ConnectServer
 * when IsLogin is false, then uses _client, so the client and the login flag are shared by every
 * call on the same instance. Uploads store files under generated names built from a GUID or
 * timestamp plus a text key normalised by ConvertToUnSign, ClearSpaceString and UppercaseWords.
 * Downloads cache copies under TEMP_VIEW in the application folder and return the cached copy when
 * one exists unless a fresh download is forced. Failures come back as IsSuccess/Message on output
 * objects, as strings starting with "[E]", as 0, null, false or empty results, or as thrown
 * exceptions, depending on the method.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;
using Rebex.Net;
using Rebex.IO;
using System.IO;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;
using Common;

namespace FaceIDService
{
    public class FileHelper
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Created anew by every ConnectServer call and used by all transfer methods; it holds a
        /// value only after ConnectServer has run, so IsLogin must not be true before that.
        /// </summary>
        private FileTransferClient _client;
        /// <summary>
        /// Remote subfolder used only by GetPreviewFile; set by the RemoteFolderType constructor
        /// and left null by the parameterless one.
        /// </summary>
        private string remoteFolder;

        /// <summary>
        /// Leaves remoteFolder null; string concatenation in GetPreviewFile then treats it as
        /// empty, giving a path with a double slash.
        /// </summary>
        public FileHelper()
        {
        }

        /// <summary>
        /// Resolves the enum once through GetRemoteFolderName; an unmapped value gives an empty
        /// folder name.
        /// </summary>
        public FileHelper(RemoteFolderType remoteFolderType)
        {
            remoteFolder = GetRemoteFolderName(remoteFolderType);
        }

        #region Upload
        /// <summary>
        /// Uploads a local file under a new name and returns where it went: FilePath is the remote
        /// folder and FileWithExt the stored name, which callers need later for DownloadGeneral,
        /// DeleteGeneral, UpdateGeneralFile or GetFileLength. Connection failure returns IsSuccess
        /// false without throwing; transfer errors are caught into Message.
        /// </summary>
        public async Task<SftpUploadOutput> UploadGeneralFile(string localFilePath, string RemoteFolder, string SubFolder = "", string ExtKey = "")
        {
            var output = new SftpUploadOutput();
            // The GUID starts the stored name, so two uploads with the same key and extension
            // never collide on the server.
            output.SessionId = Guid.NewGuid();

            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
               Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    output.IsSuccess = false;
                    output.Message = "Không thể kế nối đến File Server";
                    return output;
                }
            }

            // FOLDER_NAS is the root for all uploads; SubFolder, when given, adds one more level,
            // e.g. "root/Docs/2" for RemoteFolder "Docs" and SubFolder "2".
            output.FilePath = Common.PBean.SERVER_OPTION.FOLDER_NAS + "/" + RemoteFolder;

            if (!string.IsNullOrEmpty(SubFolder))
            {
                output.FilePath += "/" + SubFolder;
            }



            output.FileWithExt = output.SessionId.ToString();



            // With no key given, the local file name without its extension becomes the key.
            if (string.IsNullOrEmpty(ExtKey))
            {
                ExtKey = Path.GetFileNameWithoutExtension(localFilePath);
            }

            // The key is stripped of ASCII punctuation and diacritics, space runs collapsed, words
            // capitalised and spaces made underscores; e.g. "Hồ sơ  khách hàng" becomes
            // "Ho_So_Khach_Hang", giving "<guid>_Ho_So_Khach_Hang.pdf" for a .pdf file.
            var extKeyConvert = this.ConvertToUnSign(ExtKey);
            extKeyConvert = this.ClearSpaceString(extKeyConvert.Trim());
            extKeyConvert = this.UppercaseWords(extKeyConvert);
            extKeyConvert = extKeyConvert.Replace(" ", "_");
            output.FileWithExt += "_" + extKeyConvert;

            // The extension is appended after normalisation, so its dot survives even though
            // ConvertToUnSign removes '.' from the key.
            output.FileWithExt += Path.GetExtension(localFilePath);

            _client.TransferType = TransferType.Binary;

            if (string.IsNullOrEmpty(output.FilePath.Trim()))
            {
                output.FilePath = ".";
            }
            else
            {
                // The remote folder is created on demand, so a first upload to a new
                // RemoteFolder/SubFolder pair succeeds.
                if (!_client.DirectoryExists(output.FilePath))
                {
                    _client.CreateDirectory(output.FilePath);
                }
            }
            try
            {
                await _client.PutFileAsync(localFilePath, output.FilePath + "/" + output.FileWithExt);
                output.IsSuccess = true;
                // Title keeps the original local file name, including accents, for display; the
                // byte-array overload does not set it.
                output.Title = Path.GetFileName(localFilePath);
            }
            catch (Exception ex)
            {
                output.IsSuccess = false;
                output.Message = ex.ToString();
            }

            return output;
        }

        /// <summary>
        /// Same naming and folder rules as the path overload, but the content comes from memory and
        /// fileName only supplies the default key and the extension.
        /// </summary>
        public async Task<SftpUploadOutput> UploadGeneralFile(byte[] data, string fileName, string RemoteFolder, string SubFolder = "", string ExtKey = "")
        {
            var output = new SftpUploadOutput();
            output.SessionId = Guid.NewGuid();

            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                    Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    output.IsSuccess = false;
                    output.Message = "Không thể kế nối đến File Server";
                    return output;
                }
            }

            output.FilePath = Common.PBean.SERVER_OPTION.FOLDER_NAS + "/" + RemoteFolder;


            if (!string.IsNullOrEmpty(SubFolder))
            {
                output.FilePath += "/" + SubFolder;
            }


            output.FileWithExt = output.SessionId.ToString();


            if (string.IsNullOrEmpty(ExtKey))
            {
                ExtKey = Path.GetFileNameWithoutExtension(fileName);
            }

            var extKeyConvert = this.ConvertToUnSign(ExtKey);
            extKeyConvert = this.ClearSpaceString(extKeyConvert.Trim());
            extKeyConvert = this.UppercaseWords(extKeyConvert);
            extKeyConvert = extKeyConvert.Replace(" ", "_");
            output.FileWithExt += "_" + extKeyConvert;


            output.FileWithExt += Path.GetExtension(fileName);



            _client.TransferType = TransferType.Binary;

            if (string.IsNullOrEmpty(output.FilePath.Trim()))
            {
                output.FilePath = ".";
            }
            else
            {
                if (!_client.DirectoryExists(output.FilePath))
                {
                    _client.CreateDirectory(output.FilePath);
                }
            }
            try
            {
                // The stream wraps the caller's array read-only, so no copy of the data is made
                // and nothing writes back into it.
                using (var ms = new MemoryStream(data, false))
                {
                    await _client.PutFileAsync(ms, output.FilePath + "/" + output.FileWithExt);
                    output.IsSuccess = true;
                }
            }
            catch (Exception ex)
            {
                output.IsSuccess = false;
                output.Message = ex.ToString();
            }
            return output;
        }
        #endregion


        #region Download
        /// <summary>
        /// Returns a local path for a remote file, downloading into TEMP_VIEW (or
        /// TEMP_VIEW\SubFolder) only when no cached copy exists or IsAlwayDownload is true. The
        /// remote path is FilePath + "/" + FileWithExt, matching the values UploadGeneralFile
        /// returns.
        /// </summary>
        public async Task<SftpDownloadOutput> DownloadGeneral(string FilePath, string FileWithExt, bool IsAlwayDownload = false, string SubFolder = "")
        {
            var output = new SftpDownloadOutput();
            var directoryTemp = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";
            // directory2 always stays the root TEMP_VIEW; it only differs from directoryTemp when
            // SubFolder is given, letting a file cached without a subfolder still count as a hit.
            var directory2 = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";

            if (!string.IsNullOrEmpty(SubFolder))
            {
                directoryTemp += "\\" + SubFolder;
            }

            if (!Directory.Exists(directoryTemp))
            {
                Directory.CreateDirectory(directoryTemp);
            }
            // Cache lookup order is the subfolder first, then the root TEMP_VIEW; with an empty
            // SubFolder both checks test the same file.
            if (!IsAlwayDownload)
            {
                if (File.Exists(directoryTemp + "\\" + FileWithExt))
                {
                    output.IsSuccess = true;
                    output.LocalFilePath = directoryTemp + "\\" + FileWithExt;
                    return output;
                }
                if (File.Exists(directory2 + "\\" + FileWithExt))
                {
                    output.IsSuccess = true;
                    output.LocalFilePath = directory2 + "\\" + FileWithExt;
                    return output;
                }
            }

            // The server is contacted only after a cache miss, so cached files are served even
            // when the server is unreachable.
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
              Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    output.IsSuccess = false;
                    output.Message = "Không thể kế nối File Server!";
                    return output;
                }
            }



            _client.TransferType = TransferType.Binary;

            try
            {
                // OverwriteAll replaces an older cached copy, which matters when IsAlwayDownload
                // forces a refresh.
                await _client.DownloadAsync(FilePath + "/" + FileWithExt, directoryTemp.TrimEnd('/') + "/", TraversalMode.Recursive,
                    TransferMethod.Copy, ActionOnExistingFiles.OverwriteAll);
                output.IsSuccess = true;
            }
            catch (Exception ex)
            {
                output.IsSuccess = false;
                output.Message = ex.ToString();

                return output;
            }

            // The returned path is always under directoryTemp, never the root fallback, because
            // downloads land there.
            output.LocalFilePath = directoryTemp + "\\" + FileWithExt;
            return output;
        }

        /// <summary>
        /// Like the overload without savePath, but the result is copied to or downloaded straight
        /// into savePath. On a cache hit LocalFilePath points to the cached file, not savePath; on
        /// a server download it is savePath and the cache is not filled.
        /// </summary>
        public async Task<SftpDownloadOutput> DownloadGeneral(string FilePath, string FileWithExt, string savePath, bool IsAlwayDownload = false, string SubFolder = "")
        {
            var output = new SftpDownloadOutput();
            var directoryTemp = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";
            var directory2 = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";

            if (!string.IsNullOrEmpty(SubFolder))
            {
                directoryTemp += "\\" + SubFolder;
            }

            if (!Directory.Exists(directoryTemp))
            {
                Directory.CreateDirectory(directoryTemp);
            }
            if (!IsAlwayDownload)
            {
                if (File.Exists(directoryTemp + "\\" + FileWithExt))
                {
                    output.IsSuccess = true;
                    output.LocalFilePath = directoryTemp + "\\" + FileWithExt;
                    try
                    {
                        // Copy errors are swallowed, so IsSuccess stays true even when savePath
                        // was not written; callers needing the copy should check the file.
                        File.Copy(directoryTemp + "\\" + FileWithExt, savePath, true);
                    }
                    catch
                    {

                    }
                    return output;
                }
                if (File.Exists(directory2 + "\\" + FileWithExt))
                {
                    output.IsSuccess = true;
                    output.LocalFilePath = directory2 + "\\" + FileWithExt;
                    try
                    {
                        File.Copy(directory2 + "\\" + FileWithExt, savePath, true);
                    }
                    catch
                    {

                    }
                    return output;
                }
            }

            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
              Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);

                if (connectResult == false)
                {
                    output.IsSuccess = false;
                    output.Message = "Không thể kế nối File Server!";
                    return output;
                }
            }



            _client.TransferType = TransferType.Binary;

            try
            {
                // Writes straight to savePath, bypassing TEMP_VIEW, so later calls will not find
                // this file in the cache.
                await _client.GetFileAsync(FilePath + "/" + FileWithExt, savePath);

                output.IsSuccess = true;
            }
            catch (Exception ex)
            {
                output.IsSuccess = false;
                output.Message = ex.ToString();

                return output;
            }

            output.LocalFilePath = savePath;
            return output;
        }

        /// <summary>
        /// Reads the whole remote file into memory and returns it in fileBytes; no local cache is
        /// used or written. Failures to connect or read set IsSuccess false and Message instead of
        /// throwing.
        /// </summary>
        public async Task<SftpDownloadOutput> DownloadByteArray(string RemoteFilePath)
        {
            var output = new SftpDownloadOutput();
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                     Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    output.IsSuccess = false;
                    output.Message = "Không thể kế nối File Server!";
                    return output;
                }
            }
            _client.TransferType = TransferType.Binary;

            try
            {
                using (var stream = new MemoryStream())
                {
                    // Synchronous read inside an async method, so the calling thread is held for
                    // the whole transfer.
                    _client.GetFile(RemoteFilePath, stream);
                    stream.Position = 0;
                    output.fileBytes = stream.ToArray();
                }
                output.IsSuccess = true;
            }
            catch (Exception ex)
            {
                output.IsSuccess = false;
                output.Message = ex.ToString();
                return output;
            }

            return output;
        }

        /// <summary>
        /// Same caching rules as DownloadGeneral, but takes one full remote path; the cache name is
        /// its last segment, so two remote files with the same name in different folders share one
        /// cached copy.
        /// </summary>
        public async Task<SftpDownloadOutput> Download(string RemoteFilePath, bool IsAlwayDownload = false, string SubFolder = "")
        {
            var output = new SftpDownloadOutput();
            var directoryTemp = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";
            var directory2 = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";
            if (!string.IsNullOrEmpty(SubFolder))
            {
                directoryTemp += "\\" + SubFolder;
            }

            if (!Directory.Exists(directoryTemp))
            {
                Directory.CreateDirectory(directoryTemp);
            }

            if (!IsAlwayDownload)
            {
                // Path.GetFileName picks the text after the last separator, e.g. "root/Docs/a.pdf"
                // gives "a.pdf".
                if (File.Exists(directoryTemp + "\\" + Path.GetFileName(RemoteFilePath)))
                {
                    output.IsSuccess = true;
                    output.LocalFilePath = directoryTemp + "\\" + Path.GetFileName(RemoteFilePath);
                    return output;
                }
                if (File.Exists(directory2 + "\\" + Path.GetFileName(RemoteFilePath)))
                {
                    output.IsSuccess = true;
                    output.LocalFilePath = directory2 + "\\" + Path.GetFileName(RemoteFilePath);
                    return output;
                }
            }

            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
              Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    output.IsSuccess = false;
                    output.Message = "Không thể kế nối File Server!";
                    return output;
                }
            }



            _client.TransferType = TransferType.Binary;

            try
            {
                // The whole remote path is passed, and the file lands in directoryTemp under its
                // own name, which is what the returned path assumes.
                await _client.DownloadAsync(RemoteFilePath, directoryTemp.TrimEnd('/') + "/", TraversalMode.Recursive,
                    TransferMethod.Copy, ActionOnExistingFiles.OverwriteAll);
                output.IsSuccess = true;
            }
            catch (Exception ex)
            {
                output.IsSuccess = false;
                output.Message = ex.ToString();
                return output;
            }

            // Built from the same file name as the cache check, so a later call with the same
            // RemoteFilePath finds this copy.
            output.LocalFilePath = directoryTemp + "\\" + Path.GetFileName(RemoteFilePath);
            return output;
        }

        /// <summary>
        /// Full-path version of the savePath DownloadGeneral: a cache hit copies to savePath with
        /// errors ignored and reports the cached path, while a server download writes only to
        /// savePath and reports it.
        /// </summary>
        public async Task<SftpDownloadOutput> Download(string RemoteFilePath, string savePath, bool IsAlwayDownload = false, string SubFolder = "")
        {
            var output = new SftpDownloadOutput();
            var directoryTemp = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";
            var directory2 = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";
            if (!string.IsNullOrEmpty(SubFolder))
            {
                directoryTemp += "\\" + SubFolder;
            }

            if (!Directory.Exists(directoryTemp))
            {
                Directory.CreateDirectory(directoryTemp);
            }

            if (!IsAlwayDownload)
            {
                if (File.Exists(directoryTemp + "\\" + Path.GetFileName(RemoteFilePath)))
                {
                    output.IsSuccess = true;
                    output.LocalFilePath = directoryTemp + "\\" + Path.GetFileName(RemoteFilePath);
                    try
                    {
                        // Overwrite is on, so an existing file at savePath is replaced.
                        File.Copy(directoryTemp + "\\" + Path.GetFileName(RemoteFilePath), savePath, true);
                    }
                    catch
                    {

                    }
                    return output;
                }
                if (File.Exists(directory2 + "\\" + Path.GetFileName(RemoteFilePath)))
                {
                    output.IsSuccess = true;
                    output.LocalFilePath = directory2 + "\\" + Path.GetFileName(RemoteFilePath);
                    try
                    {
                        File.Copy(directory2 + "\\" + Path.GetFileName(RemoteFilePath), savePath, true);
                    }
                    catch
                    {

                    }
                    return output;
                }
            }

            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
              Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    output.IsSuccess = false;
                    output.Message = "Không thể kế nối File Server!";
                    return output;
                }
            }


            _client.TransferType = TransferType.Binary;

            try
            {
                // Bypasses the cache folder; the file exists only at savePath afterwards.
                await _client.GetFileAsync(RemoteFilePath, savePath);
                output.IsSuccess = true;
            }
            catch (Exception ex)
            {
                output.IsSuccess = false;
                output.Message = ex.ToString();
                return output;
            }

            output.LocalFilePath = savePath;
            return output;
        }
        #endregion


        #region Delete File
        /// <summary>
        /// Removes the cached copy in TEMP_VIEW (or its SubFolder) and then the remote file
        /// FilePath/FileWithExt. Returns an empty string on success, otherwise a message starting
        /// with "[E]".
        /// </summary>
        public async Task<string> DeleteGeneral(string FilePath, string FileWithExt, string SubFolder = "")
        {

            //Delete TEMP
            var directoryTemp = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";

            if (!string.IsNullOrEmpty(SubFolder))
            {
                directoryTemp += "\\" + SubFolder;
            }

            // Only the subfolder cache is cleared; a copy in the root TEMP_VIEW stays when
            // SubFolder is given. Local delete errors are ignored.
            if (File.Exists(directoryTemp + "\\" + FileWithExt))
            {
                try
                {
                    File.Delete(directoryTemp + "\\" + FileWithExt);
                }
                catch
                {

                }
            }

            // The local copy is already gone at this point, even if connecting now fails.
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
              Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);

                if (connectResult == false)
                {
                    return "[E]Không thể kế nối File Server";
                }
            }

            try
            {

                // Recursive traversal means a folder at this path is removed with its contents,
                // not only a single file.
                await _client.DeleteAsync(FilePath + "/" + FileWithExt, TraversalMode.Recursive);

                return string.Empty;
            }
            catch (Exception ex)
            {
                return "[E]" + ex.ToString();
            }
        }
        #endregion


        #region Update File
        /// <summary>
        /// Replaces the content of an existing remote file at FilePath/FileWithExt while keeping
        /// its name, so stored references from UploadGeneralFile stay valid. Returns empty on
        /// success or an "[E]" message.
        /// </summary>
        public async Task<string> UpdateGeneralFile(string localFilePath, string FilePath, string FileWithExt)
        {
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                     Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    return "[E]Không thể kế nối File Server";
                }
            }


            _client.TransferType = TransferType.Binary;
            try
            {
                // The explicit batch action controls what happens when the target already exists.
                await _client.PutFileAsync(localFilePath, FilePath + "/" + FileWithExt, (SftpBatchTransferAction)4);

                return string.Empty;
            }
            catch (Exception ex)
            {
                return "[E]" + ex.ToString();
            }
        }

        /// <summary>
        /// In-memory variant; it uses PutFileAsync without the batch action argument, relying on
        /// the client's default handling of an existing target.
        /// </summary>
        public async Task<string> UpdateGeneralFile(byte[] data, string FilePath, string FileWithExt)
        {
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                   Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    return "[E]Không thể kế nối File Server";
                }
            }

            _client.TransferType = TransferType.Binary;
            try
            {

                using (var ms = new MemoryStream(data, false))
                {
                    await _client.PutFileAsync(ms, FilePath + "/" + FileWithExt);
                    return string.Empty;
                }

            }
            catch (Exception ex)
            {
                return "[E]" + ex.ToString();
            }
        }
        #endregion


        #region Get File Size
        /// <summary>
        /// Returns the remote file size in bytes, or 0 when connecting or the size query fails, so
        /// a 0 result alone cannot tell an empty file from a failure.
        /// </summary>
        public async Task<long> GetFileLength(string FilePath, string FileWithExt)
        {
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                  Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    return 0;
                }
            }

            try
            {
                var size = await _client.GetFileLengthAsync(FilePath + "/" + FileWithExt);
                return size;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// Public and settable; other methods trust it to mean _client is connected and logged in,
        /// so setting it to true by hand skips ConnectServer.
        /// </summary>
        public bool IsLogin { get; set; }

        /// <summary>
        /// Connects over SFTP and logs in, replacing any earlier client. IsLogin becomes true only
        /// after both steps succeed; any exception is logged and gives false, leaving IsLogin as it
        /// was.
        /// </summary>
        public async Task<bool> ConnectServer(string host, int port, string username, string pass)
        {
            // A fresh client every call means settings and session state never carry over from a
            // previous connection.
            _client = new FileTransferClient();

            try
            {
                _client.FtpPassiveMode = true;
                // The transfer settings are applied before ConnectAsync, since they govern the
                // handshake.
                _client.Settings.SshParameters.PreferredHostKeyAlgorithm = SshHostKeyAlgorithm.RSA;

                _client.Settings.SslAllowedSuites = (TlsCipherSuite)873483661670875136L;
                _client.Settings.SslAllowedVersions = TlsVersion.TLS10 | TlsVersion.TLS11 | TlsVersion.TLS12;

                await _client.ConnectAsync(host, port, FileTransferMode.Sftp);
                await _client.LoginAsync(username, pass);
                IsLogin = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uploads a copy of a local file named after a title plus a millisecond stamp, returning
        /// the new name or an empty string if connecting fails. The copy is first placed in a local
        /// folder named like remoteDirectory under the application folder, which is left in place
        /// afterwards.
        /// </summary>
        public async Task<string> UploadwithName(string filePath, string title, string remoteDirectory = "")
        {
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                 Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    return string.Empty;
                }
            }

            var filename = string.Empty;

            // remoteDirectory doubles as a local folder name here; an empty value uses the
            // application folder itself.
            var directoryTemp = AppDomain.CurrentDomain.BaseDirectory + remoteDirectory;
            if (!Directory.Exists(directoryTemp))
            {
                Directory.CreateDirectory(directoryTemp);
            }

            //convert to unsign text
            var resultString = this.ConvertToUnSign(title);

            resultString = this.ClearSpaceString(resultString.Trim());

            resultString = this.UppercaseWords(resultString);

            resultString = resultString.Replace(" ", "_");

            // Example: title "Báo giá" at 7 ms and file "x.docx" give "Bao_Gia_007.docx"; the
            // stamp has only 1000 values, so File.Copy below throws if that name already exists
            // locally.
            filename = resultString + "_" + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + Path.GetExtension(filePath);

            File.Copy(filePath, directoryTemp + "\\" + filename);

            // UploadFile throws rather than returning false on transfer errors, so those
            // exceptions reach the caller.
            var uploadResult = await UploadFile(directoryTemp + "\\" + filename, remoteDirectory);

            if (uploadResult == false)
            {
                filename = string.Empty;
            }

            return filename;
        }

        /// <summary>
        /// Uploads an order file under "&lt;guid&gt;&lt;extension&gt;" into FOLDER_NAS/ORDER_FILE
        /// and returns the metadata describing it, or null if connecting or the upload fails. The
        /// given title is kept only in the returned object, not in the stored name.
        /// </summary>
        public async Task<GLOrderFileUploadLogicInputDto> UploadOrderFile(string filePath, string title)
        {
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                    Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);

                if (connectResult == false)
                {
                    return null;
                }
            }

            log.Info("Connect to FTPS success!");
            var output = new GLOrderFileUploadLogicInputDto();

            // The same GUID is the record Id and the file name stem, tying the stored file to its
            // record.
            output.Id = Guid.NewGuid();
            output.Title = title;
            output.FilePath = Common.PBean.SERVER_OPTION.FOLDER_NAS + "/" + Common.PBean.SERVER_OPTION.ORDER_FILE;

            var filename = output.Id.ToString() + Path.GetExtension(filePath);

            output.FileName = filename;

            var directoryTemp = AppDomain.CurrentDomain.BaseDirectory + "TEMP";
            if (!Directory.Exists(directoryTemp))
            {
                Directory.CreateDirectory(directoryTemp);
            }
            // Staging in TEMP lets the uploaded file carry the generated name; a clash is unlikely
            // because the name is a new GUID.
            File.Copy(filePath, directoryTemp + "\\" + filename);

            // UploadFile uses ThrowException for existing targets, so a name already on the server
            // raises an exception here.
            var uploadResult = await UploadFile(directoryTemp + "\\" + filename, output.FilePath);

            if (uploadResult == false)
            {
                return null;
            }

            try
            {
                // Clean-up runs only after a successful upload; the returned metadata is valid
                // even if this delete fails.
                File.Delete(directoryTemp + "\\" + filename);
            }
            catch (Exception ex)
            {
                log.Error(ex); //Không cần throw vì Upload đã thành công!
            }

            return output;
        }

        /// <summary>
        /// Returns a local path for a file from the folder chosen at construction, downloading it
        /// into TEMP_VIEW only on a cache miss. Returns empty when connecting fails; download
        /// errors are logged and rethrown.
        /// </summary>
        public async Task<string> GetPreviewFile(string fileNameWithExt)
        {
            var directoryTemp = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";

            if (!Directory.Exists(directoryTemp))
            {
                Directory.CreateDirectory(directoryTemp);
            }

            // The cache hit returns before any connection attempt.
            if (File.Exists(directoryTemp + "\\" + fileNameWithExt))
            {
                return directoryTemp + "\\" + fileNameWithExt;
            }



            if (!IsLogin) //chưa đăng nhập, tiến hành login vào
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                 Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);

                if (connectResult == false)
                {
                    return string.Empty;
                }
            }


            _client.TransferType = TransferType.Binary;
            try
            {
                // ThrowException is acceptable here because the cache check above already returned
                // when the local file existed.
                await _client.DownloadAsync(
                    Common.PBean.SERVER_OPTION.FOLDER_NAS + "/" + remoteFolder + "/" + fileNameWithExt,
                    directoryTemp.TrimEnd('/') + "/", TraversalMode.Recursive, TransferMethod.Copy, ActionOnExistingFiles.ThrowException);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }


            return directoryTemp + "\\" + fileNameWithExt;
        }

        /// <summary>
        /// Same flow as GetPreviewFile but always reads from FOLDER_NAS/ORDER_FILE and takes the
        /// name from the record's FileNameWithExt.
        /// </summary>
        public async Task<string> DownloadOrder(view_GLOrderFileUpload fileUpload)
        {
            var directoryTemp = AppDomain.CurrentDomain.BaseDirectory + "TEMP_VIEW";

            if (!Directory.Exists(directoryTemp))
            {
                Directory.CreateDirectory(directoryTemp);
            }

            if (File.Exists(directoryTemp + "\\" + fileUpload.FileNameWithExt))
            {
                return directoryTemp + "\\" + fileUpload.FileNameWithExt;
            }



            if (!IsLogin) //chưa đăng nhập, tiến hành login vào
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    return string.Empty;
                }
            }


            _client.TransferType = TransferType.Binary;
            try
            {
                await _client.DownloadAsync(
                    Common.PBean.SERVER_OPTION.FOLDER_NAS + "/" + Common.PBean.SERVER_OPTION.ORDER_FILE + "/" + fileUpload.FileNameWithExt,
                    directoryTemp.TrimEnd('/') + "/", TraversalMode.Recursive, TransferMethod.Copy, ActionOnExistingFiles.ThrowException);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }


            return directoryTemp + "\\" + fileUpload.FileNameWithExt;
        }

        /// <summary>
        /// Deletes the order file at the path stored in the record. Returns false only when
        /// connecting fails; delete errors propagate as exceptions, and true is returned when the
        /// call completes.
        /// </summary>
        public async Task<bool> DeleteOrder(view_GLOrderFileUpload fileUpload)
        {
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                     Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    return false;
                }
            }

            bool result = false;
            try
            {
                // Uses the record's own FilePath instead of rebuilding it from SERVER_OPTION, so
                // records stored under older folder settings still resolve.
                _client.Delete(fileUpload.FilePath + "/" + fileUpload.FileNameWithExt,
                              TraversalMode.Recursive);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Uploads a file to the server's current directory under its own name; transfer errors
        /// propagate from UploadFile.
        /// </summary>
        public async Task<bool> UploadAutoUpdate(string filePath)
        {
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
              Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);

                if (connectResult == false)
                {
                    return false;
                }
            }

            // An empty folder makes UploadFile use ".", the session's current directory.
            var result = await UploadFile(filePath, string.Empty);

            return result;
        }

        /// <summary>
        /// Maps a folder type to its configured name; any unmapped value gives an empty string.
        /// </summary>
        private string GetRemoteFolderName(RemoteFolderType folder)
        {
            switch (folder)
            {
                case RemoteFolderType.Order:
                    return Common.PBean.SERVER_OPTION.ORDER_FILE;
                case RemoteFolderType.YCTK:
                    return Common.PBean.SERVER_OPTION.YCTK_FILE;
                case RemoteFolderType.TICKET_FILE:
                    return Common.PBean.SERVER_OPTION.TICKET_FILE;
                case RemoteFolderType.WIKI:
                    return Common.PBean.SERVER_OPTION.WIKI_FILE;
                default:
                    return "";

            }
        }

        /// <summary>
        /// Lowercases everything, then capitalises the first character and every character after a
        /// space; e.g. "HO sO" becomes "Ho So". Null or empty input returns an empty string.
        /// </summary>
        private string UppercaseWords(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            value = value.ToLower();
            char[] array = value.ToCharArray();
            // Handle the first letter in the string.
            if (array.Length >= 1)
            {
                array[0] = char.ToUpper(array[0]);
            }
            // Scan through the letters, checking for spaces.
            // ... Uppercase the lowercase letters following spaces.
            for (int i = 1; i < array.Length; i++)
            {
                // Only a space counts as a word break; after tabs or other separators the letter
                // stays lowercase.
                if (array[i - 1] == ' ')
                {
                    array[i] = char.ToUpper(array[i]);
                }
            }
            return new string(array);
        }

        /// <summary>
        /// Removes leading spaces and collapses each run of spaces to one, keeping all other
        /// characters; e.g. "  a   b" becomes "a b". A trailing run is kept as one space, so
        /// callers trim first.
        /// </summary>
        private string ClearSpaceString(string data)
        {
            char[] contentArray = data.ToArray();
            var result = string.Empty;
            for (int i = 0; i < contentArray.Length; i++)
            {
                // The first character is kept only if it is not a space; later spaces at the start
                // are then dropped by the comparison with the previous character.
                if (i == 0)
                {
                    if (contentArray[i] != ' ')
                    {
                        result += contentArray[i];
                    }

                    continue;
                }

                if (contentArray[i] != ' ')
                {
                    result += contentArray[i];
                }
                else
                {
                    // A space is kept only when the previous character is not also a space, which
                    // keeps the first space of each run.
                    if (contentArray[i] != contentArray[i - 1])
                    {
                        result += contentArray[i];
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Removes ASCII punctuation and symbols, then strips diacritics; e.g. "Đơn-hàng (1)"
        /// becomes "Donhang 1". Spaces, digits and letters survive, and underscores are removed
        /// too.
        /// </summary>
        private string ConvertToUnSign(string text)
        {
            // The four ranges cover the printable non-alphanumeric ASCII characters except the
            // space.
            for (int i = 33; i < 48; i++)
            {
                text = text.Replace(((char)i).ToString(), "");
            }

            for (int i = 58; i < 65; i++)
            {
                text = text.Replace(((char)i).ToString(), "");
            }

            for (int i = 91; i < 97; i++)
            {
                text = text.Replace(((char)i).ToString(), "");
            }

            for (int i = 123; i < 127; i++)
            {
                text = text.Replace(((char)i).ToString(), "");
            }


            // FormD splits accented letters into base letter plus combining marks, which the regex
            // then deletes; đ and Đ do not decompose that way, so they are replaced by hand.
            Regex regex = new Regex(@"\p{IsCombiningDiacriticalMarks}+");
            string strFormD = text.Normalize(System.Text.NormalizationForm.FormD);

            return regex.Replace(strFormD, String.Empty).Replace('\u0111', 'd').Replace('\u0110', 'D');
        }

        /// <summary>
        /// Uploads one local file into remoteFolder keeping its file name, creating the folder when
        /// missing. Unlike the public methods it does not connect on its own and throws if IsLogin
        /// is false; transfer errors propagate, otherwise it returns true.
        /// </summary>
        private async Task<bool> UploadFile(string filepath, string remoteFolder)
        {
            if (!IsLogin)
            {
                throw new Exception("Connect Server first!");
            }

            bool result = false;

            _client.TransferType = TransferType.Binary;

            // A blank folder means the current remote directory; Trim also turns whitespace-only
            // names into ".".
            if (string.IsNullOrEmpty(remoteFolder.Trim()))
            {
                remoteFolder = ".";
            }
            else
            {
                if (!_client.DirectoryExists(remoteFolder))
                {
                    _client.CreateDirectory(remoteFolder);
                }
            }

            try
            {
                // ThrowException makes an upload fail instead of replacing a remote file of the
                // same name.
                await _client.UploadAsync(filepath, remoteFolder, TraversalMode.Recursive, TransferMethod.Copy, ActionOnExistingFiles.ThrowException);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Returns the local path of remotefile in localFolder, downloading it from remoteFolder
        /// only when it is not already there. Returns empty when connecting fails; download errors
        /// propagate.
        /// </summary>
        public async Task<string> DownloadFile(string remotefile, string localFolder, string remoteFolder = "")
        {
            // Example: localFolder "C:/tmp/", remotefile "a.pdf" give "C:/tmp/a.pdf"; with
            // remoteFolder "docs" the remote source is "docs/a.pdf".
            var localFile = localFolder.TrimEnd('/') + "/" + remotefile;

            if (!Directory.Exists(localFolder))
            {
                Directory.CreateDirectory(localFolder);
            }

            // An existing local file is returned as-is, even if the remote one has changed since.
            if (File.Exists(localFile))
            {
                return localFile;
            }


            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                   Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    return string.Empty;
                }
            }
            _client.TransferType = TransferType.Binary;

            // An empty folder means the session's current directory; otherwise exactly one
            // trailing slash is ensured before joining.
            if (string.IsNullOrEmpty(remoteFolder))
            {
                remoteFolder = "./";
            }
            else
            {
                remoteFolder = remoteFolder.TrimEnd('/') + "/";
            }


            try
            {
                // ThrowException is reached only after the local check above failed, so it
                // normally finds no existing file.
                await _client.DownloadAsync(remoteFolder + remotefile, localFolder.TrimEnd('/') + "/", TraversalMode.Recursive,
                    TransferMethod.Copy, ActionOnExistingFiles.ThrowException);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return localFile;
        }

        /// <summary>
        /// Deletes remoteFolder/remotefile, with the same path building as DownloadFile. Returns
        /// false only when connecting fails; delete errors propagate as exceptions.
        /// </summary>
        public async Task<bool> Delete(string remotefile, string remoteFolder = "")
        {
            if (!IsLogin)
            {
                var connectResult = await ConnectServer(Common.PBean.SERVER_OPTION.SERVER_NAS, Common.PBean.SERVER_OPTION.PORT_NAS,
                  Common.PBean.SERVER_OPTION.USER_NAS, Common.PBean.SERVER_OPTION.PASS_NAS);
                if (connectResult == false)
                {
                    return false;
                }
            }


            if (string.IsNullOrEmpty(remoteFolder))
            {
                remoteFolder = "./";
            }
            else
            {
                remoteFolder = remoteFolder.TrimEnd('/') + "/";
            }


            bool result = false;
            try
            {


                // Recursive traversal lets this also remove a directory and its contents.
                _client.Delete(remoteFolder + remotefile,
                             TraversalMode.Recursive);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                result = true;
            }
            return result;
        }

        #region Local File Process

        /// <summary>
        /// Copies only the top-level files of sourceDir into destDir, replacing files with the same
        /// name; subdirectories are not copied. A missing source throws, a missing destination is
        /// created.
        /// </summary>
        public static void CopyAllFiles(string sourceDir, string destDir)
        {
            if (!Directory.Exists(sourceDir))
            {
                throw new DirectoryNotFoundException(
                    $"Source directory does not exist: {sourceDir}");
            }

            // Nếu chưa có destDir thì tạo mới
            if (!Directory.Exists(destDir))
            {
                Directory.CreateDirectory(destDir);
            }

            // Lấy danh sách file trong sourceDir
            var files = Directory.GetFiles(sourceDir);
            // Files in destDir that do not exist in sourceDir are left untouched.
            foreach (var file in files)
            {
                var fileName = Path.GetFileName(file);
                var destFile = Path.Combine(destDir, fileName);
                // Copy và ghi đè
                File.Copy(file, destFile, overwrite: true);
            }
        }

        /// <summary>
        /// Deletes only the top-level files of dir; subdirectories and their files stay. A missing
        /// directory throws.
        /// </summary>
        public static void DeleteAllFiles(string dir)
        {
            if (!Directory.Exists(dir))
            {
                throw new DirectoryNotFoundException(
                    $"Directory does not exist: {dir}");
            }

            // Duyệt từng file trong thư mục và xóa
            foreach (var file in Directory.GetFiles(dir))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// True when dir holds at least one top-level file; a folder containing only subfolders
        /// gives false, and a missing folder throws instead of returning false.
        /// </summary>
        public static bool HasFiles(string dir)
        {
            if (!Directory.Exists(dir))
            {
                throw new DirectoryNotFoundException(
                    $"Directory does not exist: {dir}");
            }

            var files = Directory.GetFiles(dir);
            return files.Length > 0;
        }

        #endregion
    }
}
