/*
 * A serializable lookup row keyed by an int StatusId, with a name and two colour strings.
 */
using System;

namespace ElleDor
{
    #region [Bang IVOrderStatus]
    [Serializable]
    public class IVOrderStatus
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
    }
    #endregion
}
