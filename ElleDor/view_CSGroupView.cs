/*
 * Holds one channel group with its name, image, IsPublic flag, creation data, Inactive flag,
 * optional organization id, text color and optional sort position.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CSGroupView
    {
        public System.Guid Id { get; set; }
        public string GroupName { get; set; }
        public string GroupImage { get; set; }
        public bool IsPublic { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        public Nullable<System.Guid> FK_HROrganizationId { get; set; }
        public string ShortName { get; set; }
        public string CreateUserFullName { get; set; }
        public string TextColor { get; set; }
        /// <summary>
        /// This is Nullable&lt;int&gt;. The default comparer places groups with no SortIndex before
        /// those that have one.
        /// </summary>
        public Nullable<int> SortIndex { get; set; }
}
}
