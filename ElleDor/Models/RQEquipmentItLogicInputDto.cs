/*
 * Carries a request's subject, content and priority, the users named to approve and to process it,
 * and a note from each.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// RQEquipmentItLogicInputDto
    /// </summary>
    public class RQEquipmentItLogicInputDto
    {
        public string Subject { get; set; }
        public string Content { get; set; }
        public string CreateUser { get; set; }
        public int FK_Priority { get; set; }
        /// <summary>
        /// FK_ApproveUser and FK_ProcessUser are string keys, unlike the int FK_Priority.
        /// </summary>
        public string FK_ApproveUser { get; set; }
        public string FK_ProcessUser { get; set; }
        public string ProcessNote { get; set; }
        public string ApproveNote { get; set; }

    }
}
