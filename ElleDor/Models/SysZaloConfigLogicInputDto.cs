/*
 * Holds one configuration row keyed by an int Id: a search key, a module name, a filter condition
 * text and a message template.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// SysZaloConfigLogicInputDto
    /// </summary>
    public class SysZaloConfigLogicInputDto
    {
        public int Id { get; set; }
        public string ZaloKeySearch { get; set; }
        public string ModuleName { get; set; }
        public string FilterCondition { get; set; }
        public string MessageTemplate { get; set; }

    }
}
