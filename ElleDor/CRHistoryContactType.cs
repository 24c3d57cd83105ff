/*
 * Contact type lookup with name, color and code, an optional GroupLogic number, and a decimal
 * PointDefine, so fractional points are kept exactly.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRHistoryContactType
    {
        public int ContactTypeId { get; set; }
        public string ContactName { get; set; }
        public decimal PointDefine { get; set; }
        public Nullable<int> GroupLogic { get; set; }
        public string ContactTypeColor { get; set; }
        public string Code { get; set; }
    }
}
