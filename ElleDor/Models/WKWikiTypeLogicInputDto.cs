/*
 * Holds input for a wiki type: its name, its description, an optional parent type's Guid, and the
 * creating and modifying users.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// WKWikiTypeLogicInputDto
    /// </summary>
    public class WKWikiTypeLogicInputDto
    {
        public string TypeName { get; set; }
        public string Description { get; set; }
        public System.Guid? FK_WikiTypeParent { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
