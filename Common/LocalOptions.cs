using System;
using System.IO;
using System.Xml.Serialization;

namespace Common
{
    /// <summary>
    /// Tùy chọn cục bộ của máy, lưu trong LocalOptions.xml cạnh file exe. Chưa có file => giá trị mặc định.
    /// </summary>
    [Serializable]
    public class LocalOptions
    {
        public const string FILE_NAME = "LocalOptions.xml";

        private static string FilePath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + FILE_NAME; }
        }

        public static LocalOptions ReadOption()
        {
            if (!File.Exists(FilePath)) return new LocalOptions();
            using (FileStream stream = File.OpenRead(FilePath))
            {
                return (LocalOptions)new XmlSerializer(typeof(LocalOptions)).Deserialize(stream);
            }
        }

        public void Save()
        {
            using (FileStream stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(LocalOptions)).Serialize(stream, this);
            }
        }
    }
}
