/*
 * Carries one lot-level inventory movement: the input adds a lot number and lot date to the item,
 * stock, reference and quantity fields, and the output adds nothing to view_IVInventoryLedgerLot.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVInventoryLedgerLot
    /// <summary>
    /// Lot movement input. Both quantities are decimals, so Required lets 0 through; LotDate
    /// defaults to DateTime.MinValue.
    /// </summary>
    public class IVInventoryLedgerLotLogicInputDto
    {
        public Guid FK_InventoryItemId { get; set; }
        public Guid FK_StockId { get; set; }
        public Guid? RefId { get; set; }
        /// <summary>
        /// Spelled RefDetailID here but RefDetailId in the non-lot input, so name-based mapping
        /// between the two will not pair them.
        /// </summary>
        public Guid? RefDetailID { get; set; }
        public string LotNo { get; set; }
        public DateTime LotDate { get; set; }
        public string RefNo { get; set; }
        [Required(ErrorMessage="InwardQuantity Not Empty")]
        public decimal InwardQuantity { get; set; }
        [Required(ErrorMessage="OutWardQuantity Not Empty")]
        public decimal OutWardQuantity { get; set; }
    }
    public class IVInventoryLedgerLotLogicOutputDto : view_IVInventoryLedgerLot
    {
        public IVInventoryLedgerLotLogicOutputDto()
        {
        }
    }
    #endregion
}
