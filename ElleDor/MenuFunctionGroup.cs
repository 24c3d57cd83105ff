/*
 * A serializable menu group record keyed by a string, with display text, icons, a CSS class, an
 * int sort index, and status and project values. Because SortIndex is an int, any sort on it is
 * numeric rather than textual.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MenuFunctionGroup
    {
        public string Id { get; set; }
        public string GroupName { get; set; }
        public int SortIndex { get; set; }
        public string Icon { get; set; }
        public string CssClass { get; set; }
        public DateTime CreateDate { get; set; }
        public int Status { get; set; }
        public string FK_MenuGroup { get; set; }
        public int ProjectUsed { get; set; }
        public string ProgramGroup { get; set; }

        public string MIcon { get; set; }
    }
}
