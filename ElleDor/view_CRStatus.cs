/*
 * Holds one named status entry with its colors, audit fields and a nullable inactive flag.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRStatus
    {
        public System.Guid StatusId { get; set; }
        public string StatusName { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        /// <summary>
        /// This is Nullable&lt;bool&gt;, so null is a third state besides true and false. A check
        /// written as inactive == true treats null the same as false.
        /// </summary>
        public Nullable<bool> inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
}
}
