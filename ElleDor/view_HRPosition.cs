/*
 * Serializable, logic-free holder for one record. It has a Guid key, ShortCode and PositionName
 * text, an int Level, audit fields with full-name columns, and the text LevelName.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPosition
    /// </summary>
    [Serializable]
    public class view_HRPosition
    {
        public Guid PositionID { get; set; }
        public string ShortCode { get; set; }
        public string PositionName { get; set; }
        /// <summary>
        /// Non-nullable int that defaults to 0; nothing here ties its value to LevelName, which is
        /// set separately.
        /// </summary>
        public int Level { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        public string CreateUserFullName { get; set; }
        public string LastModifyUserFullName { get; set; }
        public string LevelName { get; set; }
    }
}
