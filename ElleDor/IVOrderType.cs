/*
 * A serializable lookup row with an int key, a name, two colour strings, and two optional ints,
 * CheckType and LitMitOrder.
 */
using System;

namespace ElleDor
{
    #region [Bang IVOrderType]
    [Serializable]
    public class IVOrderType
    {
        public int OrderTypeId { get; set; }
        public string TypeName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public int? CheckType { get; set; }
        public int? LitMitOrder { get; set; }
    }
    #endregion
}
