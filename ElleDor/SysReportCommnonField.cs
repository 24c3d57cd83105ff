/*
 * Serializable entry for a common report field: its name, an optional inactive flag and a
 * description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysReportCommnonField
    {
        public string FieldName { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string Description { get; set; }
    }
}
