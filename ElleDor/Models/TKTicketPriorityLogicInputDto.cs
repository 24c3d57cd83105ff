/*
 * Defines a ticket priority by its name and its text and back colors, with the creating and
 * modifying users.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// TKTicketPriorityLogicInputDto
    /// </summary>
    public class TKTicketPriorityLogicInputDto
    {
        public string PriorityName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
