using System;

namespace ElleDor
{
    /// <summary>
    /// One audited change of an entity; its changed values are in AuditEntryProperties.
    /// </summary>
    [Serializable]
    public class AuditEntries
    {
        public int AuditEntryID { get; set; }
        public string EntitySetName { get; set; }
        public string EntityTypeName { get; set; }
        public int State { get; set; }
        public string StateName { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
