/*
 * Defines input and output shapes for a detail row under an inventory group. The input names its
 * parent group by FK_InventoryGroupId, and the output reuses view_IVInventoryGroupDetail
 * unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVInventoryGroupDetail
    public class IVInventoryGroupDetailLogicInputDto
    {
        [Required(ErrorMessage="GroupDetailName Not Empty")]
        public string GroupDetailName { get; set; }
        [Required(ErrorMessage="FK_InventoryGroupId Not Empty")]
        public Guid FK_InventoryGroupId { get; set; }
        [Required(ErrorMessage="CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        /// <summary>
        /// A string marked Required fails on null, empty or whitespace-only text, unlike the Guid
        /// above.
        /// </summary>
        [Required(ErrorMessage = "PrefixCode Not Empty")]
        public string PrefixCode { get; set; }
    }
    public class IVInventoryGroupDetailLogicOutputDto : view_IVInventoryGroupDetail
    {
        public IVInventoryGroupDetailLogicOutputDto()
        {
        }
    }
    #endregion
}
