/*
 * Starts the Windows Forms app by setting up logging, showing a first-run database dialog when
 * Database.ini is absent, then filling the shared Common.PBean statics before opening the main
 * form. Settings come in layers: Database.ini and the server options stored in the database give
 * the defaults, and the node config from ServiceNodeConfig.Read replaces the SQL port, NAS fields
 * and SignalR link when it supplies them. The order matters because ServerOption.ReadServerOption
 * needs the finished connection string and would replace any overrides applied before it.
 */
using TalneTor;
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;

namespace FaceIDService
{
    public class NotifySignalRObject
    {
        public string title { get; set; }
        public string message { get; set; }
        public bool reloadData { get; set; }
        public string reloadFormName { get; set; }
        public string subCode { get; set; }
        public string companyId { get; set; }
        public int showType { get; set; }
        public int toastType { get; set; }
        /// <summary>
        /// Stays 5000 when a deserialized payload has no interval field, because the initializer
        /// runs before the serializer sets properties.
        /// </summary>
        public int interval { get; set; } = 5000;
        public string ToUserId { get; set; }
        public string refId { get; set; }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            log4net.Config.XmlConfigurator.Configure();

            log.Info("================Application Startup=================");

            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Database.ini"))
            {
                // After the first-run dialog closes, startup still continues, and the message box
                // then asks for a restart so the new file is read on the next run.
                new Common.frmDatabase(Common.frmDatabase.MODE_FIRST_RUN).ShowDialog();
                MessageBox.Show("Vui lòng khởi động lại chương trình để hoàn tất cấu hình!", Common.PBean.MESSAGE_TITLE);
            }

            Common.PBean.LOCAL_OPTIONS = Common.LocalOptions.ReadOption();
            Common.PBean.LOCAL_OPTIONS.Save();

            // ===== Đọc cấu hình node (file tùy chọn) =====
            ServiceNodeConfig node = ServiceNodeConfig.Read();
            log.Info("ServiceNode => " + node.Describe());

            Common.DatabaseConfig databaseConfig = new Common.DatabaseConfig();
            // Typed as object so it can hold either the configured port or the node's int override
            // for the interpolation below.
            object sqlPort = databaseConfig.Port;
            if (node.Override != null && node.Override.PortServer.HasValue)
            {
                sqlPort = node.Override.PortServer.Value;
                log.Info("Override SQL Server Port = " + sqlPort);
            }

            Common.PBean.CONNECTION_STRING = $@"Server={databaseConfig.ServerName},{sqlPort};User Id={databaseConfig.User};Password={ databaseConfig.Password};Database={ databaseConfig.DatabaseName};";

            Common.PBean.ConnectionBase = new BaseLogicConnectionData
            {
                ConnectionString = Common.PBean.CONNECTION_STRING,
                Schema = "dbo",
            };

            Common.PBean.SERVER_OPTION = ServerOption.ReadServerOption(Common.PBean.CONNECTION_STRING);

            // ===== Override tham số NAS / SignalR theo node =====
            Common.PBean.SERVER_OPTION.SERVER_NAS = "192.168.1.11";


            // The fixed NAS server set just above stays unless the node gives a non-blank
            // ServerNas. Null ports and blank strings leave each field as it is.
            if (node.Override != null)
            {
                if (node.Override.PortNas.HasValue) Common.PBean.SERVER_OPTION.PORT_NAS = node.Override.PortNas.Value;
                if (!string.IsNullOrWhiteSpace(node.Override.UserNas)) Common.PBean.SERVER_OPTION.USER_NAS = node.Override.UserNas;
                if (!string.IsNullOrWhiteSpace(node.Override.PasswordNas)) Common.PBean.SERVER_OPTION.PASS_NAS = node.Override.PasswordNas;
                if (!string.IsNullOrWhiteSpace(node.Override.ServerNas)) Common.PBean.SERVER_OPTION.SERVER_NAS = node.Override.ServerNas;
                if (!string.IsNullOrWhiteSpace(node.Override.FolderNas)) Common.PBean.SERVER_OPTION.FOLDER_NAS = node.Override.FolderNas;
            }

            if (!string.IsNullOrWhiteSpace(node.SignalRLink))
            {
                Common.PBean.SERVER_OPTION.SIGNALR_LINK = node.SignalRLink;
                log.Info("Override SignalR Link = " + node.SignalRLink);
            }

            // Blocks until the main form closes, so the stop message is logged only after the UI
            // exits.
            Application.Run(new frmMain());
            log.Info("================Application Stopped=================");

        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
