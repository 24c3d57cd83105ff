/*
 * Serializable attachment record for a candidate: its Guid, a file path, the file name with
 * extension, an optional create date, the creator and the candidate Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCCandidateFile
    {
        public System.Guid CandidateFileId { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string CreateUser { get; set; }
        public System.Guid FK_Candidate { get; set; }
    }
}
