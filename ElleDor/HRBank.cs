/*
 * Serializable bank record keyed by a Guid BankID. It holds a separate non-nullable int BankCode,
 * name and code strings, audit fields and a RowVersion byte array.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRBank
    {
        public Guid BankID { get; set; }
        public string ShortCode { get; set; }
        public string BankName { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool? Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        public int BankCode { get; set; }
        /// <summary>
        /// Writing set before get on these properties behaves exactly like get before set.
        /// </summary>
        public string QrCodeId { set; get; }
        public string SwiftCode { set; get; }
        public string BankAddress { set; get; }
    }
}
