using System;

namespace ElleDor
{
    /// <summary>
    /// Field tracked by order revisions, with the group it is shown in.
    /// </summary>
    [Serializable]
    public class GLOrderRevisionFieldConfig
    {
        public int Id { get; set; }
        public string TableName { get; set; }
        public string FieldName { get; set; }
        public string FieldGroup { get; set; }
        public string Description { get; set; }
        public bool Inactive { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
    }
}
