/*
 * A serializable request-header holder: a Guid key, an optional supplier Guid, type and status
 * ints, code and note, rejection fields and audit fields, all plain auto-properties.
 */
using System;

namespace ElleDor
{
    #region [Bang IVOrderRequest]
    [Serializable]
    public class IVOrderRequest
    {
        public Guid OrderRequestId { get; set; }
        public Guid? FK_SupplierId { get; set; }
        public int FK_OrderTypeId { get; set; }
        public string RequestCode { get; set; }
        public string Note { get; set; }
        public int? FK_OrderRequestStatusId { get; set; }
        /// <summary>
        /// RejectUser, RejectDate and RejectNote are independent properties; nothing here sets them
        /// together or clears them.
        /// </summary>
        public string RejectUser { get; set; }
        public DateTime? RejectDate { get; set; }
        public string RejectNote { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
    #endregion
}
