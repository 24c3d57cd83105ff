/*
 * Runs FileHelper's upload, download, replace and delete against the NAS, checking results both
 * through FileHelper and in the local folder that SystemFixture.NasPath maps to the NAS. The first
 * test takes one file through its whole life in order, each step using the FilePath and
 * FileWithExt that the upload returned. The second test swaps the shared static
 * PBean.SERVER_OPTION.PASS_NAS for a wrong value and restores it in finally, so later tests log in
 * again.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Common;
using ElleDor;
using FaceIDService;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>FileHelper against the NAS (sshd on this machine), with PBean.SERVER_OPTION as Program.Main fills it.</summary>
    [Collection("Program")]
    public class FileHelperTests
    {
        private readonly SystemFixture system;

        public FileHelperTests(SystemFixture system) { this.system = system; }

        [Fact]
        public async Task UploadDownloadReplaceDelete_OnTheNas()
        {
            byte[] data = Encoding.UTF8.GetBytes("ảnh khuôn mặt");
            // Arguments are the bytes, a display name, a folder and a subfolder. The result joins
            // them as "NAS/TEST/2026", and the stored name drops diacritics and turns spaces into
            // underscores after a prefix this test does not pin.
            SftpUploadOutput upload = await new FileHelper().UploadGeneralFile(data, "Nguyễn Văn An.jpg", "TEST", "2026");
            Assert.True(upload.IsSuccess, upload.Message);
            Assert.Equal("NAS/TEST/2026", upload.FilePath);
            Assert.EndsWith("_Nguyen_Van_An.jpg", upload.FileWithExt);
            // Reading the mapped disk path shows the bytes arrived unchanged.
            Assert.Equal(data, File.ReadAllBytes(system.NasPath("TEST", "2026", upload.FileWithExt)));

            string local = Path.Combine(system.Work, "local.txt");
            File.WriteAllText(local, "tệp");
            // This overload uploads an existing local file into a folder with no subfolder.
            SftpUploadOutput fromFile = await new FileHelper().UploadGeneralFile(local, "TEST");
            Assert.True(fromFile.IsSuccess, fromFile.Message);

            var helper = new FileHelper();
            SftpDownloadOutput bytes = await helper.DownloadByteArray(upload.FilePath + "/" + upload.FileWithExt);
            Assert.Equal(data, bytes.fileBytes);
            string savePath = Path.Combine(system.Work, "saved.jpg");
            SftpDownloadOutput saved = await helper.DownloadGeneral(upload.FilePath, upload.FileWithExt, savePath, true);
            Assert.True(saved.IsSuccess, saved.Message);
            Assert.Equal(data, File.ReadAllBytes(saved.LocalFilePath));
            // The same file is downloaded twice; the second call must succeed while the first
            // local copy is still present.
            SftpDownloadOutput viewed = await helper.Download(fromFile.FilePath + "/" + fromFile.FileWithExt, true);
            Assert.Equal("tệp", File.ReadAllText(viewed.LocalFilePath));
            SftpDownloadOutput again = await helper.Download(fromFile.FilePath + "/" + fromFile.FileWithExt, true);
            Assert.True(again.IsSuccess, again.Message);

            byte[] shorter = Encoding.UTF8.GetBytes("mới");
            // An empty string means success. Replacing with shorter content and then reading the
            // length checks that no trailing bytes of the longer file remain.
            Assert.Equal(string.Empty, await helper.UpdateGeneralFile(shorter, upload.FilePath, upload.FileWithExt));
            Assert.Equal(shorter.Length, await helper.GetFileLength(upload.FilePath, upload.FileWithExt));

            // Delete also reports success as an empty string; deleting the now missing file gives
            // a message starting with "[E]".
            Assert.Equal(string.Empty, await helper.DeleteGeneral(upload.FilePath, upload.FileWithExt));
            Assert.False(File.Exists(system.NasPath("TEST", "2026", upload.FileWithExt)));
            Assert.StartsWith("[E]", await helper.DeleteGeneral(upload.FilePath, upload.FileWithExt));
        }

        [Fact]
        public async Task RefusedLogin_FailsEveryCall()
        {
            string password = PBean.SERVER_OPTION.PASS_NAS;
            PBean.SERVER_OPTION.PASS_NAS = "wrong";
            try
            {
                var helper = new FileHelper();
                // With the wrong password the upload fails and IsLogin stays false.
                SftpUploadOutput upload = await helper.UploadGeneralFile(new byte[] { 1 }, "a.bin", "TEST");
                Assert.False(upload.IsSuccess);
                Assert.False(helper.IsLogin);
                // After a refused login, GetFileLength answers 0 rather than throwing, and
                // DeleteGeneral returns an "[E]" message.
                Assert.Equal(0, await helper.GetFileLength("NAS/TEST", "a.bin"));
                Assert.StartsWith("[E]", await helper.DeleteGeneral("NAS/TEST", "a.bin"));
            }
            finally
            {
                PBean.SERVER_OPTION.PASS_NAS = password;
            }
        }
    }
}
