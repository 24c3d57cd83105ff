/*
 * Holds one named type entry with its colors, audit fields and a nullable flag.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRTypeRFQ
    {
        public System.Guid TypeRFQId { get; set; }
        public string TypeRFQName { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        /// <summary>
        /// The lower-case inactive is Nullable&lt;bool&gt;, while the camera records use a
        /// non-nullable bool Inactive. Mapping between them needs a default for null.
        /// </summary>
        public Nullable<bool> inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
}
}
