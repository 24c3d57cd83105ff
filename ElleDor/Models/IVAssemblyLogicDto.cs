/*
 * Shapes an assembly record for input and output as a header plus detail lines. The input header
 * carries stock, item, quantity, lot and batch fields, and holds a list of
 * childIVAssemblyLogicInputDto lines. The output side extends view_IVAssembly and
 * view_IVAssemblyDetail and adds the same kind of line list. Each detail line points back to its
 * header through FK_AssemblyId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVAssembly
    public class childIVAssemblyLogicInputDto
    {
        /// <summary>
        /// This key has no Required attribute, so it may arrive as Guid.Empty, and nothing in this
        /// class fills it.
        /// </summary>
        public Guid AssemblyDetailId { get; set; }
        [Required(ErrorMessage="FK_AssemblyId Not Empty")]
        public Guid FK_AssemblyId { get; set; }
        [Required(ErrorMessage="FK_InventoryItemDetailId Not Empty")]
        public Guid FK_InventoryItemDetailId { get; set; }
        /// <summary>
        /// A non-nullable decimal always has a value, so Required passes even when the value was
        /// omitted and defaults to 0.
        /// </summary>
        [Required(ErrorMessage="Quantity Not Empty")]
        public decimal Quantity { get; set; }
        [Required(ErrorMessage = "TotalQuantity Not Empty")]
        public decimal TotalQuantity { get; set; }
        public string Note { get; set; }
        public string LotNo { get; set; }
        public decimal Price { get; set; }
        public decimal TotalPrice { get; set; }
        public DateTime LotDate { get; set; }
        public string UnitName { get; set; }
    }
    public class IVAssemblyLogicInputDto
    {
        [Required(ErrorMessage="AssemblyType Not Empty")]
        public int AssemblyType { get; set; }
        public string AssemblyNo { get; set; }
        [Required(ErrorMessage="FK_StockId Not Empty")]
        public Guid FK_StockId { get; set; }
        [Required(ErrorMessage="FK_InventoryItem Not Empty")]
        public Guid FK_InventoryItem { get; set; }
        [Required(ErrorMessage="Quantity Not Empty")]
        public decimal Quantity { get; set; }
        [Required(ErrorMessage="CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string Note { get; set; }
        [Required(ErrorMessage="FK_StockIdDetail Not Empty")]
        public Guid FK_StockIdDetail { get; set; }
        public string DataPeriod { get; set; }
        public DateTime TransactionDate { get; set; }
        public string UnitName { get; set; }
        public string ModifyUser { get; set; }
        public decimal Price { get; set; }
        public decimal TotalPrice { get; set; }
        public string MasterLotNo { get; set; }
        public DateTime MasterLotDate { get; set; }
        public int BatchType { get; set; }
        public int BatchStatus { get; set; }
        #region child
        /// <summary>
        /// The list starts empty, so a header with no lines reads as zero items rather than null,
        /// unless a caller assigns null.
        /// </summary>
        public List<childIVAssemblyLogicInputDto> lsIVAssemblyDetail { get; set; } = new List<childIVAssemblyLogicInputDto>();
        #endregion
    }
    public class IVAssemblyLogicOutputDto : view_IVAssembly
    {
        #region child
        /// <summary>
        /// The list starts empty, as on the input side, and holds output lines typed as
        /// childIVAssemblyLogicOutputDto.
        /// </summary>
        public List<childIVAssemblyLogicOutputDto> lsIVAssemblyDetail { get; set; } = new List<childIVAssemblyLogicOutputDto>();
        #endregion
        public IVAssemblyLogicOutputDto()
        {
        }
    }
    public class childIVAssemblyLogicOutputDto : view_IVAssemblyDetail
    {
        public childIVAssemblyLogicOutputDto()
        {
        }
    }
    #endregion
}
