/*
 * A serializable status lookup row holding an int RequestStatusId, its name, and TextColor and
 * BackColor strings.
 */
using System;

namespace ElleDor
{
    #region [Bang IVOrderRequestStatus]
    [Serializable]
    public class IVOrderRequestStatus
    {
        public int RequestStatusId { get; set; }
        public string RequestStatusName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
    }
    #endregion
}
