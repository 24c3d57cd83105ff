/*
 * Pairs an int OperationId, taken from the input, with its OperationName.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// SysServerOperationLogicInputDto
    /// </summary>
    public class SysServerOperationLogicInputDto
    {
        public int OperationId { get; set; }
        public string OperationName { get; set; }

    }
}
