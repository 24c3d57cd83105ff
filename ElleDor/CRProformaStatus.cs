/*
 * Serializable status lookup with a name, TextColor and BackColor display values, a nullable
 * Inactive flag and nullable audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRProformaStatus
    {
        public int ProformaStatusId { get; set; }
        public string ProformaStatusName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
    }
}
