/*
 * Loads the SQL Server connection settings from a key=value text file beside the executable and
 * writes them back in the same shape. Creating an instance always reads the file: the constructor
 * parses each line into a case-insensitive dictionary, then copies five known keys into the
 * properties. Save rewrites the whole file with a bracketed section header followed by those five
 * keys. The header line has no '=' after its first character, so the reader skips it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// Thông số kết nối SQL Server, đọc từ Database.ini cạnh file exe (file do frmDatabase ghi).
    /// Khóa thiếu trong file => chuỗi rỗng.
    /// </summary>
    public class DatabaseConfig
    {
        public const string FILE_NAME = "Database.ini";
        private const string SECTION = "Database";

        public string ServerName { get; set; }
        public string Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string DatabaseName { get; set; }

        public static string FilePath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + FILE_NAME; }
        }

        public DatabaseConfig()
        {
            // Keys match regardless of case, so "servername=x" fills ServerName; if a key appears
            // twice, the later line overwrites the earlier one.
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (File.Exists(FilePath))
            {
                foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
                {
                    int index = line.IndexOf('=');
                    // The line splits at the first '=' only, so "Password=a=b" gives the value
                    // "a=b". A line with no '=', or one starting with '=', is skipped. Both sides
                    // are trimmed, so leading or trailing spaces in a value are lost.
                    if (index > 0) values[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
                }
            }
            ServerName = Read(values, "ServerName");
            Port = Read(values, "Port");
            User = Read(values, "User");
            Password = Read(values, "Password");
            DatabaseName = Read(values, "DatabaseName");
        }

        private static string Read(Dictionary<string, string> values, string key)
        {
            string value;
            // A missing key gives an empty string, never null.
            return values.TryGetValue(key, out value) ? value : string.Empty;
        }

        public void Save()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[" + SECTION + "]");
            sb.AppendLine("ServerName=" + ServerName);
            sb.AppendLine("Port=" + Port);
            sb.AppendLine("User=" + User);
            sb.AppendLine("Password=" + Password);
            sb.AppendLine("DatabaseName=" + DatabaseName);
            // Replaces the file completely. A null property is written as "Key=", which reads back
            // as an empty string.
            File.WriteAllText(FilePath, sb.ToString(), Encoding.UTF8);
        }
    }
}
