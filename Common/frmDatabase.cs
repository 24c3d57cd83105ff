using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Cấu hình kết nối SQL Server, ghi Database.ini khi bấm Lưu.
    /// mode = 1: chạy lần đầu (chưa có Database.ini), các ô bắt đầu với giá trị mặc định.
    /// </summary>
    public partial class frmDatabase : Form
    {
        public const int MODE_FIRST_RUN = 1;

        public frmDatabase(int mode)
        {
            InitializeComponent();
            if (mode == MODE_FIRST_RUN)
            {
                txtPort.Text = "1433";
                txtUser.Text = "sa";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtServerName.Text) || string.IsNullOrWhiteSpace(txtDatabaseName.Text))
            {
                MessageBox.Show("Vui lòng nhập Server và Database!", Text);
                return;
            }

            DatabaseConfig config = new DatabaseConfig
            {
                ServerName = txtServerName.Text.Trim(),
                Port = txtPort.Text.Trim(),
                User = txtUser.Text.Trim(),
                Password = txtPassword.Text,
                DatabaseName = txtDatabaseName.Text.Trim(),
            };
            config.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
