/*
 * Carries one order request header with its code, supplier, order type, status and rejection
 * details, plus display names and colours for the type and status. It holds data only.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVOrderRequest
    {
        public System.Guid OrderRequestId { get; set; }
        public System.Guid FK_SupplierId { get; set; }
        public int FK_OrderTypeId { get; set; }
        public string RequestCode { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// A nullable int, so a request may have no status; its values are not defined here.
        /// </summary>
        public Nullable<int> FK_OrderRequestStatusId { get; set; }
        /// <summary>
        /// The three reject fields are set independently; nothing here requires them to be filled
        /// together or only for a given status.
        /// </summary>
        public string RejectUser { get; set; }
        public Nullable<System.DateTime> RejectDate { get; set; }
        public string RejectNote { get; set; }
        /// <summary>
        /// A plain bool here, unlike the nullable Inactive on the purchase order header.
        /// </summary>
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string RejectFullName { get; set; }
        public string SupplierName { get; set; }
        public string TypeName { get; set; }
        public string TTextColor { get; set; }
        public string RequestStatusName { get; set; }
        public string STextColor { get; set; }
    }
}
