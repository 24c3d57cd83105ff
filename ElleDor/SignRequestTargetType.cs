/*
 * Serializable description of a target table: its id, table and display names, the key column with
 * its data type held as a string, a display column, a sort order and an active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SignRequestTargetType
    {
        public int Id { get; set; }
        public string TableName { get; set; }
        public string DisplayName { get; set; }
        public string KeyColumn { get; set; }
        public string KeyDataType { get; set; }
        public string DisplayColumn { get; set; }
        public int SortOrder { get; set; }
        public bool Active { get; set; }
    }
}
