/*
 * Defines a ticket status by its name and its text and back colors, with the creating and
 * modifying users.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// TKTicketStatusLogicInputDto
    /// </summary>
    public class TKTicketStatusLogicInputDto
    {
        public string StatusName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        /// <summary>
        /// CanChange and SortIndex are nullable, so a status may leave either unset.
        /// </summary>
        public bool? CanChange { get; set; }
        public int? SortIndex { get; set; }

    }
}
