/*
 * Type lookup keyed by the Guid ProformaTypeId, the same type as CRProforma.FK_ProformaTypeId. It
 * also holds a code, name, nullable audit fields and a nullable Inactive flag.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRProformaType
    {
        public Guid ProformaTypeId { get; set; }
        public string ProformaTypeCode { get; set; }
        public string ProformaTypeName { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public Nullable<bool> Inactive { get; set; }
    }
}
