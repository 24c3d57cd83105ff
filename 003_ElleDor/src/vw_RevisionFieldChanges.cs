using System;

namespace ElleDor
{
    /// <summary>
    /// Field change of an order revision, one row per changed field (the GLOrderRevisionField columns
    /// under the revision).
    /// </summary>
    [Serializable]
    public class vw_RevisionFieldChanges
    {
        public System.Guid RevisionId { get; set; }
        public string TableName { get; set; }
        public string RecordId { get; set; }
        public string FieldName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string DataType { get; set; }
        public string FieldGroup { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
    }
}
