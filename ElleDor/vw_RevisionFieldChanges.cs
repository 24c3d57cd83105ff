using System;

namespace ElleDor
{
    /// <summary>
    /// One changed field of a pending order revision, old and new value side by side.
    /// </summary>
    [Serializable]
    public class vw_RevisionFieldChanges
    {
        public System.Guid RevisionId { get; set; }
        public string TableName { get; set; }
        public string RecordId { get; set; }
        public string FieldName { get; set; }
        public string FieldGroup { get; set; }
        public string DataType { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
    }
}
