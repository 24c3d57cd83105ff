/*
 * Carries IT asset data: two output types reuse view_ITAsset and view_ITAssetMaintenance
 * unchanged, and one input type holds the fields for recording a maintenance entry.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region ITAsset
	public class ITAssetLogicOutputDto : view_ITAsset
	{
        public ITAssetLogicOutputDto()
		{
		}
	}
    public class ITAssetMaintenanceLogicInputDto
    {
        [Required(ErrorMessage="FK_AssetId Not Empty")]
        public Guid FK_AssetId { get; set; }
        [Required(ErrorMessage="CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Required on an int never fails, because an omitted value becomes 0 and passes the check.
        /// </summary>
        [Required(ErrorMessage = "FK_MaintenanceType Not Empty")]
        public int FK_MaintenanceType { get; set; }
    }
    public class ITAssetMaintenanceLogicOutputDto : view_ITAssetMaintenance
    {
        public ITAssetMaintenanceLogicOutputDto()
        {
        }
    }
    #endregion
}
