using System;

namespace ElleDor
{
    /// <summary>
    /// Cấu hình hệ thống lưu trên database.
    /// </summary>
    [Serializable]
    public class WebConfig
    {
        #region Model

        /// <summary>
        /// All fields are strings, so typed values must be parsed by the reader.
        /// </summary>
        public string Id { get; set; }
        public string KeyConfig { get; set; }
        public string Value { get; set; }
        public string ConfigGroup { get; set; }
        public string BranchCode { get; set; }
        #endregion
    }
}
