/*
 * Serializable record of settable auto-properties with no logic, holding keys, a quantity, lot and
 * line data, and display strings as given.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVAssemblyOutput
    {
        public System.Guid OutputId { get; set; }
        public System.Guid FK_AssemblyId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// Two nullable references of different key types, a Guid and a long; either, both or
        /// neither may be set.
        /// </summary>
        public Nullable<System.Guid> FK_GLOrder { get; set; }
        public Nullable<long> FK_GLProductionOrder { get; set; }
        public int AllocationType { get; set; }
        public string LotNo { get; set; }
        public string Note { get; set; }
        public Nullable<int> LineNumber { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        public string UnitName { get; set; }
        public string SoPi { get; set; }
        public string Brand { get; set; }
        public string CustomerName { get; set; }
        public string OrderTradeMark { get; set; }
    }
}
