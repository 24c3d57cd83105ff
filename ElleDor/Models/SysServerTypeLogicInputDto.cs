/*
 * Carries only the name of a server type; no key is given.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// SysServerTypeLogicInputDto
    /// </summary>
    public class SysServerTypeLogicInputDto
    {
        public string ServerTypeName { get; set; }

    }
}
