using System;

namespace ElleDor.Models
{
    /// <summary>
    /// Input for creating or updating an asset master group; the id comes from the input.
    /// </summary>
    public class ITAssetGroupMasterLogicInputDto
    {
        public int GroupMasterID { get; set; }
        public string MasterName { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
    }
}
