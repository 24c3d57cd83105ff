/*
 * Serializable report list entry: an integer id, name, folder and file strings, an inactive flag,
 * a key group, a sort index and an optional organization Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysListReport
    {
        public int ReportId { get; set; }
        public string ReportName { get; set; }
        public string Folder { get; set; }
        public string ReportFIle { get; set; }
        public bool Inactive { get; set; }
        public string KeyGroup { get; set; }
        public int SortIndex { get; set; }
        /// <summary>
        /// Nullable, so a report entry may carry no organization Guid.
        /// </summary>
        public Nullable<System.Guid> FK_Organization { get; set; }
    }
}
