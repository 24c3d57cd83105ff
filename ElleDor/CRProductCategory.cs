/*
 * Product category lookup with an integer key, a code, CatergoryName and CategoryNameVN texts, an
 * Inactive flag and audit fields. CreateDate is non-nullable.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRProductCategory
    {
        public int CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public string CatergoryName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public string CategoryNameVN { get; set; }
    }
}
