/*
 * Serializable table and column entry with display names, a note and an IsDeleted flag, and it
 * declares no key attribute.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class TablePermission
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public bool IsDeleted { get; set; }
        public string TableDisplay { get; set; }
        public string ColumnDisplay { get; set; }
        public string Note { get; set; }
    }
}
