/*
 * Defines input and output shapes for an item category; the output reuses
 * view_IVInventoryItemCategory unchanged.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVInventoryItemCategory
    public class IVInventoryItemCategoryLogicInputDto
    {
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// This Required attribute applies to Description, the property just below it, so a null or
        /// blank Description fails with the message shown.
        /// </summary>
        [Required(ErrorMessage="CreateUser Not Empty")]
        public string Description { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
    }
    public class IVInventoryItemCategoryLogicOutputDto : view_IVInventoryItemCategory
    {
        public IVInventoryItemCategoryLogicOutputDto()
        {
        }
    }
    #endregion
}
