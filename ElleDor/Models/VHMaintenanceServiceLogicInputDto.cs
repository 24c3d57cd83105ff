/*
 * Defines a maintenance service by an int ServiceId taken from the input, its name, an int
 * MaintenanceType and an IsRequired flag, with a note and the creating and modifying users.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// VHMaintenanceServiceLogicInputDto
    /// </summary>
    public class VHMaintenanceServiceLogicInputDto
    {
        public int ServiceId { get; set; }
        public string ServiceName { get; set; }
        public int MaintenanceType { get; set; }
        public bool IsRequired { get; set; }
        public string CreateUser { get; set; }
        public string Note { get; set; }
        public string ModifyUser { get; set; }

    }
}
