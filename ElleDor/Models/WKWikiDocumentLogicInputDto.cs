/*
 * Carries a document's title, ScopeType, content and description, a Guid FK_WikiType, an optional
 * RefId and an Inactive flag, with the creating and modifying users.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// WKWikiDocumentLogicInputDto
    /// </summary>
    public class WKWikiDocumentLogicInputDto
    {
        public string Title { get; set; }
        public string ScopeType { get; set; }
        public string Content { get; set; }
        public Guid FK_WikiType { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// Inactive is a plain bool, so it is false unless a caller sets it.
        /// </summary>
        public bool Inactive { get; set; }
        public string ModifyUser { get; set; }
        public string Description { get; set; }
        public Guid? RefId { get; set; }

    }
}
