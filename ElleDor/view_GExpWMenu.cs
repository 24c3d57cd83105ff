/*
 * Holds one menu entry as plain auto-properties. FK_Parrent is a string like Id, so it can hold
 * another entry's Id. SortIndex and GroupSortIndex are plain ints that read 0 until set.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GExpWMenu
    {
        public string Id { get; set; }
        public string MenuName { get; set; }
        public string IconClass { get; set; }
        public string Controller { get; set; }
        public string Acction { get; set; }
        public string FK_Group { get; set; }
        public int SortIndex { get; set; }
        public string FK_Parrent { get; set; }
        public string ParrentName { get; set; }
        public int GroupSortIndex { get; set; }
    }
}
