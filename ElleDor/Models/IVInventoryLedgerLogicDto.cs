/*
 * Carries one inventory ledger movement: the input holds item, stock, an optional reference and
 * both quantities, and the output adds nothing to the members of view_IVInventoryLedger.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVInventoryLedger
    /// <summary>
    /// No member is validated; both quantities default to 0 when omitted.
    /// </summary>
    public class IVInventoryLedgerLogicInputDto
    {
        public Guid FK_InventoryItemId { get; set; }
        public Guid FK_StockId { get; set; }
        /// <summary>
        /// Nullable, unlike the two keys above, so a movement can omit its reference.
        /// </summary>
        public Guid? RefId { get; set; }
        public Guid? RefDetailId { get; set; }
        public string RefNo { get; set; }
        public decimal InWardQuantity { get; set; }
        public decimal OutWardQuantity { get; set; }
    }
    public class IVInventoryLedgerLogicOutputDto : view_IVInventoryLedger
    {
        public IVInventoryLedgerLogicOutputDto()
        {
        }
    }
    #endregion
}
