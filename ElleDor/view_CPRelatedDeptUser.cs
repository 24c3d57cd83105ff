/*
 * Links one user, by string key, to one related department, by int key, with audit fields and the
 * department's name, type and sort index for display.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{
    [Serializable]
    public class view_CPRelatedDeptUser
    {

        public System.Guid Id { get; set; }



        public int FK_RelatedDepartment { get; set; }



        public string FK_User { get; set; }



        public string UpdateUser { get; set; }



        public System.Nullable<System.DateTime> UpdateDate { get; set; }



        //view..
        public string DepartmentName { get; set; }
        public int DepartType { get; set; }
        /// <summary>
        /// Non-nullable, so an unset sort index is 0 and sorts first in ascending order.
        /// </summary>
        public int SortIndex { get; set; }
        public string UserFullName { get; set; }
        public string UpdateFullName { get; set; }
    }
}
