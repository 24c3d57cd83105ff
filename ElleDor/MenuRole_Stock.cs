/*
 * A serializable record that ties a Guid stock reference to a string account reference. Every
 * other value, including the int Permiss, is nullable.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MenuRole_Stock
    {
        public Guid Id { get; set; }
        public Guid FK_StockId { get; set; }
        public string FK_AccountId { get; set; }
        public Nullable<DateTime> AtCreatedDate { get; set; }
        public string AtCreatedBy { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public Nullable<int> Permiss { get; set; }
    }
}
