/*
 * Serializable change record keyed by a long Id, holding a table name, a string RefId, the changed
 * value as text, the user and the origin. ChangeTime is non-nullable, so an unset value reads as
 * DateTime.MinValue.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class AuditLog
    {
        public long Id { get; set; }
        public string TableName { get; set; }
        public string RefId { get; set; }
        public string ChangeValue { get; set; }
        public DateTime ChangeTime { get; set; }
        public string UserName { get; set; }
        public string ComputerOrIp { get; set; }
    }
}
