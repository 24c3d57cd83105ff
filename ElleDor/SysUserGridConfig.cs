/*
 * Serializable per-user grid settings, identified by user id, grid name and form name.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class SysUserGridConfig
    {
        public Guid Id { get; set; }
        public string FK_UserId { get; set; }
        public string GridName { get; set; }
        /// <summary>
        /// The column view, grouping, hidden-column and width settings are held as plain strings,
        /// and this class never parses them.
        /// </summary>
        public string ColumnViewConfig { get; set; }
        public string ColumnGroupConfig { get; set; }
        public string FormName { get; set; }
        public string HideColumn { get; set; }
        public string ColumnWidth { get; set; }

    }
}
