/*
 * Defines a server maintenance type by its int MaintenenanceType key taken from the input, a
 * TypeName and the creating user.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// SysServerMaintenanceTypeLogicInputDto
    /// </summary>
    public class SysServerMaintenanceTypeLogicInputDto
    {
        public int MaintenenanceType { get; set; }
        public string TypeName { get; set; }
        public string CreateUser { get; set; }

    }
}
