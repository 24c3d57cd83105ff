/*
 * Describes one product category in serializable form: an int key, CategoryCode, CatergoryName and
 * CategoryNameVN, an Inactive flag, and audit users and dates with the CRFullName and MDFullName
 * texts.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRProductCategory
    {
        public int CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public string CatergoryName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }

        public string CategoryNameVN { get; set; }

    }
}
