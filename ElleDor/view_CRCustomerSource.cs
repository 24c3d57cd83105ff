/*
 * Read shape of a customer source row: its Guid key, name, text and back colors, inactive flag,
 * the create and modify users and dates, and their full names.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// CRCustomerSource with the full names of its creator and last editor.
    /// </summary>
    [Serializable]
    public class view_CRCustomerSource
    {
        public Guid CustomerSourceId { get; set; }
        public string CustomerSourceName { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        /// <summary>
        /// ModifyDate is nullable while CreateDate is not, so a row may lack a ModifyDate but
        /// always carries a CreateDate.
        /// </summary>
        public Nullable<DateTime> ModifyDate { get; set; }
        public bool inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
