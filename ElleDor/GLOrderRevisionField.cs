using System;

namespace ElleDor
{
    /// <summary>
    /// One changed field of an order revision, with its old and new values as text.
    /// </summary>
    [Serializable]
    public class GLOrderRevisionField
    {
        public long Id { get; set; }
        public System.Guid FK_Revision { get; set; }
        public string TableName { get; set; }
        public string RecordId { get; set; }
        public string FieldName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string DataType { get; set; }
        public string FieldGroup { get; set; }
        public System.DateTime CreatedDate { get; set; }
    }
}
