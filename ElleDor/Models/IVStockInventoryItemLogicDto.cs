/*
 * Defines the input shape for a per-period stock quantity record and an output that reuses
 * view_IVStockInventoryItem unchanged.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVStockInventoryItem
    public class IVStockInventoryItemLogicInputDto
    {
        [Required(ErrorMessage="InitQUantity Not Empty")]
        public decimal InitQUantity { get; set; }
        [Required(ErrorMessage="InQuantity Not Empty")]
        public decimal InQuantity { get; set; }
        [Required(ErrorMessage="OutQuantity Not Empty")]
        public decimal OutQuantity { get; set; }
        /// <summary>
        /// Of the four Required marks only this string one can fail, on a null or blank period; the
        /// decimals default to 0 and pass.
        /// </summary>
        [Required(ErrorMessage="DataPeriod Not Empty")]
        public string DataPeriod { get; set; }
    }
    public class IVStockInventoryItemLogicOutputDto : view_IVStockInventoryItem
    {
        public IVStockInventoryItemLogicOutputDto()
        {
        }
    }
    #endregion
}
