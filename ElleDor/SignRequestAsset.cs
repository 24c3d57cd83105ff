/*
 * Serializable file record for a sign request: its Guid, the request Guid, a file path and name
 * with extension, a note, the creator and create date, an active flag, a signed file name and an
 * optional final-design flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SignRequestAsset
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_SignRequest { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public bool Active { get; set; }
        public string SignedNameWithExt { get; set; }
        public Nullable<bool> FinalDesign { get; set; }
    }
}
