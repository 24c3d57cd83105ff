/*
 * Serializable lookup keyed by a string EthnicId rather than a number, with a name and an int
 * SortIndex.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREthnicGroup
    /// </summary>
    [Serializable]
    public class HREthnicGroup
    {
        public string EthnicId { get; set; }
        public string EthnicName { get; set; }
        public int SortIndex { get; set; }
    }
}
