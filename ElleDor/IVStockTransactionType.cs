/*
 * A serializable record of an int key and text fields; IsInWard is a nullable bool, so null stays
 * distinct from false.
 */
using System;
namespace ElleDor
{
    [Serializable()]
    public class IVStockTransactionType
    {
        public IVStockTransactionType()
        {
        }

        public int TransactionTypeId { get; set; }
        public string TransactionName { get; set; }
        public Nullable<bool> IsInWard { get; set; }
        public string Code { get; set; }
        public string KeyGenCode { get; set; }
    }
}
