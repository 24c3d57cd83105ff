using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{
    /// <summary>
    /// A file attached to a complaint note rather than to the complaint itself; FK_ComplaintNote
    /// points at view_CPComplaintNote.Id.
    /// </summary>
    [Serializable]
    public class view_CPComplaintNoteAttachment
    {

        /// <summary>
        /// PK
        /// </summary>
        public System.Guid AttachmentId { get; set; }



        /// <summary>
        /// GC TỪ
        /// </summary>
        public System.Guid FK_ComplaintNote { get; set; }



        /// <summary>
        /// PATH FILE
        /// </summary>
        public string FilePath { get; set; }



        /// <summary>
        /// FILE + EXT
        /// </summary>
        public string FileNameWithExt { get; set; }



        /// <summary>
        /// EXT
        /// </summary>
        public string FileType { get; set; }



        /// <summary>
        /// USER UPLOAD
        /// </summary>
        public string UploadUser { get; set; }



        /// <summary>
        /// upload date
        /// </summary>
        public System.DateTime UploadDate { get; set; }





        //view

        //FK_User
        public string UploadFullName { get; set; }
    }
}
