using System;

namespace ElleDor.Models
{
    /// <summary>
    /// Input for creating or updating an asset group under a master group.
    /// </summary>
    public class ITAssetGroupLogicInputDto
    {
        public string GroupName { get; set; }
        public Nullable<int> FK_MasterGroup { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
    }
}
