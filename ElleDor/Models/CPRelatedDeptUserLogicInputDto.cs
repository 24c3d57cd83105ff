/*
 * Assigns a user to a related department, with all three fields marked Required, and declares an
 * output type deriving from view_CPRelatedDeptUser.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CPRelatedDeptUserLogicInputDto
    {
        [Required(ErrorMessage = "FK_RelatedDepartment Not Empty")]
        public int FK_RelatedDepartment { get; set; } 
        [Required(ErrorMessage = "FK_User Not Empty")]
        public string FK_User { get; set; } 
        [Required(ErrorMessage = "UpdateUser Not Empty")]
        public string UpdateUser { get; set; } 
    }

    public partial class CPRelatedDeptUserLogicOutputDto : view_CPRelatedDeptUser
    {
    }
}
