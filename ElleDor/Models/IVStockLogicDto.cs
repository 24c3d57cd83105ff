/*
 * Defines input and output shapes for a stock record; the input names its organization,
 * department, account code and an optional parent stock, and the output reuses view_IVStock.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVStock
    public class IVStockLogicInputDto
    {
        public string StockCode { get; set; }
        public string StockName { get; set; }
        [Required(ErrorMessage="CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        [Required(ErrorMessage="FK_OrganizationId Not Empty")]
        public Guid FK_OrganizationId { get; set; }
        public Guid FK_Department { get; set; }
        public int AccountCode { get; set; }
        public string Description { get; set; }
        public string GroupList { get; set; }
        /// <summary>
        /// FK_BelongStock is nullable, so a stock with no parent keeps null here, unlike
        /// FK_Department, which defaults to Guid.Empty.
        /// </summary>
        public Guid? FK_BelongStock { get; set; }
    }
    public class IVStockLogicOutputDto : view_IVStock
    {
        public IVStockLogicOutputDto()
        {
        }
    }
    #endregion
}
