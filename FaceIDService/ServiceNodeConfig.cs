using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FaceIDService
{
    /// <summary>
    /// ServiceNode.config.json — cấu hình 1 instance QuaveRex.FaceIDService:
    ///   • Phạm vi máy chấm công mà node này phụ trách (= MachineLocation_id hoặc nhóm GroupMachine).
    ///   • Có thể override port SQL Server, thông số NAS và link SignalR.
    ///
    /// File nằm cạnh file exe. Nếu không tồn tại hoặc không khai báo phạm vi
    /// ⇒ node nhận TẤT CẢ message (an toàn, đúng hành vi cũ khi chỉ chạy 1 instance).
    /// Khi chạy 2-3+ instance, mỗi instance có file riêng,
    /// mỗi file chỉ khai báo đúng các máy/nhóm mà instance đó quản lý ⇒ KHÔNG xử lý trùng / sai máy.
    /// </summary>
    public class ServiceNodeConfig
    {
        public const string FILE_NAME = "ServiceNode.config.json";

        /// <summary>
        /// Holds the last result of Read, including the default object used when the file is
        /// missing or unreadable.
        /// </summary>
        [JsonIgnore]
        public static ServiceNodeConfig Current { get; private set; }

        /// <summary>Danh sách Guid MachineLocation_id mà node phụ trách</summary>
        public List<Guid> ManagedMachineIds { get; set; } = new List<Guid>();

        /// <summary>Danh sách tên nhóm máy (GroupMachine) mà node phụ trách, vd: ["HCM"], ["VT"]</summary>
        public List<string> ManagedGroupMachines { get; set; } = new List<string>();

        /// <summary>Cho phép override các tham số kết nối</summary>
        public ServiceNodeOverride Override { get; set; } = new ServiceNodeOverride();

        /// <summary>Link SignalR override nếu khác mặc định</summary>
        public string SignalRLink { get; set; }

        /// <summary>Có quản lý tất cả không? (Không cấu hình phạm vi/máy sẵn)</summary>
        [JsonIgnore]
        public bool ManagesEverything =>
            (ManagedMachineIds == null || ManagedMachineIds.Count == 0) &&
            (ManagedGroupMachines == null || ManagedGroupMachines.Count == 0);

        /// <summary>Node có nên xử lý máy này không?</summary>
        /// <param name="machineId">Guid MachineLocation_id</param>
        /// <param name="groupMachine">Tên nhóm máy</param>
        public bool ShouldHandle(Guid machineId, string groupMachine)
        {
            // With no ids and no groups configured, every machine is accepted, even one with an
            // empty id and no group.
            if (ManagesEverything) return true;

            // Guid.Empty never matches, so a message with no machine id can still only be accepted
            // through its group.
            bool byId = machineId != Guid.Empty && ManagedMachineIds != null && ManagedMachineIds.Contains(machineId);
            // Group names match after trimming and ignoring case, so " hcm" matches "HCM".
            bool byGroup = !string.IsNullOrWhiteSpace(groupMachine)
                           && ManagedGroupMachines != null
                           && ManagedGroupMachines.Any(g => string.Equals(g?.Trim(), groupMachine.Trim(), StringComparison.OrdinalIgnoreCase));

            // Either match is enough; a machine in a managed group is handled even if its id is
            // not listed.
            return byId || byGroup;
        }

        #region Load / Save

        public static ServiceNodeConfig Read()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILE_NAME);
            try
            {
                // On first run an empty sample file is written, so the node handles everything
                // until it is edited.
                if (!File.Exists(path))
                {
                    // Tạo file mẫu rỗng ⇒ nhận tất cả
                    ServiceNodeConfig sample = new ServiceNodeConfig();
                    sample.Save();
                    log.Info("Chưa có " + FILE_NAME + " => đã tạo file mẫu. Node sẽ nhận TẤT CẢ message.");
                    Current = sample;
                    return Current;
                }

                string json = File.ReadAllText(path, Encoding.UTF8);
                JsonSerializerOptions opts = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true,
                    ReadCommentHandling = JsonCommentHandling.Skip,      // cho phép // comments trong file config
                    AllowTrailingCommas = true,
                };
                // A file that holds the JSON literal null gives the default object rather than
                // null.
                ServiceNodeConfig cfg = JsonSerializer.Deserialize<ServiceNodeConfig>(json, opts) ?? new ServiceNodeConfig();
                // Normalize runs only on a loaded file, so ShouldHandle and Describe can rely on
                // non-null lists afterward.
                cfg.Normalize();
                Current = cfg;
                return cfg;
            }
            catch (Exception ex)
            {
                // Any read or parse failure falls back to handling everything; the broken file is
                // left as it is.
                log.Error("Lỗi đọc " + FILE_NAME + ": " + ex);
                ServiceNodeConfig def = new ServiceNodeConfig();
                Current = def;
                return def;
            }
        }

        public void Save()
        {
            try
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILE_NAME);
                JsonSerializerOptions opts = new JsonSerializerOptions
                {
                    WriteIndented = true,
                    Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
                };
                // Save rewrites the whole file, so any // comments the user wrote are lost
                // whenever it runs.
                File.WriteAllText(path, JsonSerializer.Serialize(this, opts), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                // Write failures are only logged, and startup continues.
                log.Error("Lỗi ghi " + FILE_NAME + ": " + ex);
            }
        }

        private void Normalize()
        {
            if (ManagedMachineIds == null) ManagedMachineIds = new List<Guid>();
            if (ManagedGroupMachines == null) ManagedGroupMachines = new List<string>();

            // Trim + bỏ trùng + bỏ phần tử rỗng
            ManagedGroupMachines = ManagedGroupMachines
                .Where(g => !string.IsNullOrWhiteSpace(g))
                .Select(g => g.Trim())
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();

            // Empty Guids and duplicates are dropped, e.g. [A, A, Empty] becomes [A].
            ManagedMachineIds = ManagedMachineIds
                .Where(id => id != Guid.Empty)
                .Distinct()
                .ToList();

            if (Override == null) Override = new ServiceNodeOverride();
        }

        #endregion

        public string Describe()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Node phụ trách: ");
            if (ManagesEverything)
            {
                sb.Append("TẤT CẢ (không cấu hình phạm vi)");
            }
            else
            {
                // Counts are shown after Normalize; machine ids themselves are not listed, only
                // group names are.
                sb.Append(ManagedMachineIds.Count + " MachineId, " + ManagedGroupMachines.Count + " Group [" + string.Join(", ", ManagedGroupMachines) + "]");
            }

            if (!string.IsNullOrWhiteSpace(SignalRLink))
            {
                sb.Append(" | SignalR=" + SignalRLink);
            }

            if (Override != null)
            {
                if (Override.PortServer.HasValue) sb.Append(" | SqlPort=" + Override.PortServer.Value);
            }

            return sb.ToString();
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }

    /// <summary>
    /// Override thông số SQL Server port / NAS khi node instance không thể dùng cấu hình DB chung.
    /// Trường nào null/rỗng ⇒ dùng giá trị mặc định. Các thông số khác của SQL Server vẫn lấy từ Database.ini.
    /// </summary>
    public class ServiceNodeOverride
    {
        public int? PortServer { get; set; }        // Override CSDL SQL Server Port    

        public string ServerNas { get; set; }       // Override Server Nas Robocopy
        public int? PortNas { get; set; }
        public string UserNas { get; set; }
        public string PasswordNas { get; set; }
        public string FolderNas { get; set; }
    }
}
