using System;

namespace ElleDor
{
    /// <summary>
    /// Old and new value of one property in an audit entry (AuditEntryID).
    /// </summary>
    [Serializable]
    public class AuditEntryProperties
    {
        public int AuditEntryPropertyID { get; set; }
        public int AuditEntryID { get; set; }
        public string RelationName { get; set; }
        public string PropertyName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
    }
}
