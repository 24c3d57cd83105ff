/*
 * Serializable record pairing a SourceId with a DestId and a ConnectionString, all plain strings;
 * Inactive and CreateDate always hold values.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRExtendData
    /// </summary>
    [Serializable]
    public class HRExtendData
    {
        public Guid Id { get; set; }
        public string ConnectionString { get; set; }
        public string SourceId { get; set; }
        public string DestId { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
