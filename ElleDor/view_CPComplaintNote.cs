using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{
    /// <summary>
    /// One feedback note on a complaint, optionally tied to a related department.
    /// </summary>
    [Serializable]
    public class view_CPComplaintNote
    {

        /// <summary>
        /// PK
        /// </summary>
        public System.Guid Id { get; set; }



        /// <summary>
        /// gc từ
        /// </summary>
        public System.Guid FK_ComplaintId { get; set; }



        /// <summary>
        /// bp nào
        /// </summary>
        public System.Nullable<int> FK_RelatedDepartment { get; set; }



        /// <summary>
        /// phản hồi
        /// </summary>
        public string Feedback { get; set; }



        /// <summary>
        /// user nhập phản hồi
        /// </summary>
        public string FeedbackUser { get; set; }



        /// <summary>
        /// thời gian nhập phản hồi
        /// </summary>
        public System.Nullable<System.DateTime> FeedbackDate { get; set; }



        //Search Field

        //Tên bộ phận liên quan FK_RelatedDepartment
        public string DepartmentName { get; set; }

        //thứu tự add
        public System.Nullable<int> SortIndex { get; set; }

        //Tên  người phản hồi
        public string FeedbackFullName { get; set; }
    }
}
