/*
 * Holds one named lookup entry with its text and back colors, audit users, dates and full names,
 * and a nullable inactive flag. It has the same member layout as view_CRStatus and view_CRTypeRFQ
 * apart from the id and name.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRStateExchanging
    {
        public System.Guid StateExchangingId { get; set; }
        public string StateExchangingName { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public Nullable<bool> inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
}
}
