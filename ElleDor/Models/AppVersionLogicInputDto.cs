/*
 * Carries the fields for registering an app release, checked by DataAnnotations, and declares an
 * output type deriving from view_AppVersion.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class AppVersionLogicInputDto
    {
        [Required(ErrorMessage = "FK_App Not Empty")]
        public int FK_App { get; set; } 
        [Required(ErrorMessage = "Version Not Empty")]
        public string Version { get; set; } 
        [Required(ErrorMessage = "VersionCode Not Empty")]
        public int VersionCode { get; set; } 
        public string Url { get; set; } 
        public string Checksum { get; set; } 
        public string ReleaseNote { get; set; } 
        /// <summary>
        /// Required never fails on a bool because a bool cannot be null, so an omitted ForceUpdate
        /// or IsActive simply arrives as false.
        /// </summary>
        [Required(ErrorMessage = "ForceUpdate Not Empty")]
        public bool ForceUpdate { get; set; } 
        [Required(ErrorMessage = "CreateBy Not Empty")]
        public string CreateBy { get; set; } 
        [Required(ErrorMessage = "IsActive Not Empty")]
        public bool IsActive { get; set; } 
    }

    public partial class AppVersionLogicOutputDto : view_AppVersion
    {
    }
}
