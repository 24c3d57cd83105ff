/*
 * Serializable lookup keyed by a string StatusId, with a name and an int SortIndex.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRMaritalStatus
    /// </summary>
    [Serializable]
    public class HRMaritalStatus
    {
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public int SortIndex { get; set; }
    }
}
