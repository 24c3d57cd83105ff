/*
 * Serializable record with an int KhuVucId, TenKhuVuc, an Inactive flag, and audit users and
 * dates. CreateDate is a non-nullable DateTime, while ModifyDate may be null.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRKhuVuc
    {
        public int KhuVucId { get; set; }
        public string TenKhuVuc { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }

        public string CreateFullName { get; set; }

        public string ModifyFullName { get; set; }
    }
}
