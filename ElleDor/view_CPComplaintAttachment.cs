using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{
    /// <summary>
    /// One file attached directly to a complaint, joined with the complaint code and the uploader's
    /// name.
    /// </summary>
    [Serializable]
    public class view_CPComplaintAttachment
    {

        /// <summary>
        /// PK
        /// </summary>
        public System.Guid AttachmentId { get; set; }



        /// <summary>
        /// gc tu
        /// </summary>
        public System.Guid FK_Complaint { get; set; }



        /// <summary>
        /// path file
        /// </summary>
        public string FilePath { get; set; }



        /// <summary>
        /// file + ext
        /// </summary>
        public string FileNameWithExt { get; set; }



        /// <summary>
        /// ext
        /// </summary>
        public string FileType { get; set; }



        /// <summary>
        /// User Upload
        /// </summary>
        public string UploadUser { get; set; }



        /// <summary>
        /// Upload date
        /// </summary>
        public System.DateTime UploadDate { get; set; }



        //View 

        /// <summary>
        /// view
        /// </summary>
        public string ComplaintCode { get; set; }
        /// <summary>
        /// Resolved from UploadUser.
        /// </summary>
        public string UploadFullName { get; set; }
    }
}
