/*
 * Holds an integer KhuVucId with TenKhuVuc and TenKhuVucEN names, audit fields and an Inactive
 * flag. Its CreateDate is non-nullable and reads DateTime.MinValue when unset.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRKhuVuc
    {
        public int KhuVucId { get; set; }
        public string TenKhuVuc { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public string TenKhuVucEN { get; set; }
    }
}
