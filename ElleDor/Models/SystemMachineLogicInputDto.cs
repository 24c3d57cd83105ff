/*
 * Identifies a computer by its name and its mainboard and disk serials, with the creating user,
 * the active user and a lock flag.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// SystemMachineLogicInputDto
    /// </summary>
    public class SystemMachineLogicInputDto
    {
        public string ComputerName { get; set; }
        public string SerialMainBoard { get; set; }
        public string SerialHDD { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// IsLock is bool?, so null is a third state besides true and false.
        /// </summary>
        public bool? IsLock { get; set; }
        public string ActiveUser { get; set; }

    }
}
