/*
 * Defines input and output shapes for an inventory group. On input only GroupName is Required, so
 * a null or blank name fails validation, while the user and code fields may be left unset.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVInventoryGroup
    public class IVInventoryGroupLogicInputDto
    {
        [Required(ErrorMessage="GroupName Not Empty")]
        public string GroupName { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public string ShortCode { get; set; }
        public string CategoryBelong { get; set; }
    }
    public class IVInventoryGroupLogicOutputDto : view_IVInventoryGroup
    {
        public IVInventoryGroupLogicOutputDto()
        {
        }
    }
    #endregion
}
