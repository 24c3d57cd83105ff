/*
 * Serializable status lookup with name, integer StatusType, color and description. Optional
 * callback day count, level, sort index and visibility are nullable.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerStatus
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public Nullable<int> CallBackDay { get; set; }
        public int StatusType { get; set; }
        public string StatusColor { get; set; }
        public Nullable<int> CalStatusLevel { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// SortIndex and Visible are nullable, so code that sorts or filters by them has to decide
        /// where rows holding null go.
        /// </summary>
        public Nullable<int> SortIndex { get; set; }
        public Nullable<bool> Visible { get; set; }
    }
}
