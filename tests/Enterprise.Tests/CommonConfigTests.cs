/*
 * Drives the frmDatabase first-run dialog on the shared Windows Forms thread and checks the
 * Database.ini it writes by reading it back through DatabaseConfig. The constructor and Dispose
 * both delete the ini, so each test starts with no file and leaves none behind. The dialog tests
 * find controls by name and click Save as a user would. The last test writes the ini by hand to
 * see how DatabaseConfig treats keys that are not there.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("Program")]
    public class CommonConfigTests : IDisposable
    {
        public CommonConfigTests() { File.Delete(DatabaseConfig.FilePath); }

        public void Dispose() { File.Delete(DatabaseConfig.FilePath); }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws when the name matches no control or several, so a renamed or
            // duplicated control fails the test at this point.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void FirstRunDialog_WritesDatabaseIni_ThatDatabaseConfigReadsBack()
        {
            // Windows Forms controls must be created and used on the thread that owns them; the
            // whole fill-and-save runs there, and the test thread resumes once it returns.
            UiThread.Invoke(FillAndSave);

            var config = new DatabaseConfig();
            Assert.Equal("127.0.0.1", config.ServerName);
            Assert.Equal("14330", config.Port);
            Assert.Equal("sa", config.User);
            Assert.Equal("p=ss", config.Password);
            Assert.Equal("HR", config.DatabaseName);
        }

        private static void FillAndSave()
        {
            using (var form = new frmDatabase(frmDatabase.MODE_FIRST_RUN))
            {
                form.Show();
                // The empty first-run form must offer 1433, the SQL Server default port, before
                // the test overwrites it.
                Assert.Equal("1433", Find<TextBox>(form, "txtPort").Text);
                Find<TextBox>(form, "txtServerName").Text = "127.0.0.1";
                Find<TextBox>(form, "txtPort").Text = "14330";
                Find<TextBox>(form, "txtUser").Text = "sa";
                // The '=' in the password checks that the ini keeps everything after the first '='
                // of a key=value line: it must read back as "p=ss".
                Find<TextBox>(form, "txtPassword").Text = "p=ss";
                Find<TextBox>(form, "txtDatabaseName").Text = "HR";
                Find<Button>(form, "btnSave").PerformClick();
                // DialogResult OK is how the dialog reports an accepted save.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void Dialog_WithEmptyServer_WritesNothing()
        {
            UiThread.Invoke(SaveWithoutServer);
            Assert.False(File.Exists(DatabaseConfig.FilePath));
        }

        private static void SaveWithoutServer()
        {
            using (var form = new frmDatabase(frmDatabase.MODE_FIRST_RUN))
            {
                form.Show();
                // Only the database name is filled in; the server name is left empty, which the
                // save check must reject.
                Find<TextBox>(form, "txtDatabaseName").Text = "HR";
                // The check answers with a message box; close it as a user would.
                var timer = new Timer { Interval = 200 };
                // PerformClick blocks while the modal message box is open. A Windows Forms Timer
                // ticks on this same thread through the box's message loop and closes every form
                // except the dialog. The forms are copied with ToList first because closing one
                // changes Application.OpenForms.
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) open.Close();
                };
                timer.Start();
                Find<Button>(form, "btnSave").PerformClick();
                // The timer is stopped as soon as the click returns, so it cannot close anything
                // opened later.
                timer.Stop();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void DatabaseConfig_MissingValue_ReadsEmpty()
        {
            // The file has no Port or Password line.
            File.WriteAllText(DatabaseConfig.FilePath, "[Database]\nServerName=db\nDatabaseName=HR\n");

            var config = new DatabaseConfig();

            Assert.Equal("db", config.ServerName);
            // Missing keys read back as an empty string, not null.
            Assert.Equal(string.Empty, config.Port);
            Assert.Equal(string.Empty, config.Password);
        }
    }
}
