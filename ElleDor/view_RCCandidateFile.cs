/*
 * Serializable record of one file attached to the candidate FK_Candidate, with its FilePath,
 * FileNameWithExt and creator details.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_RCCandidateFile
    {
        public Guid CandidateFileId { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateUser { get; set; }
        public Guid FK_Candidate { get; set; }

        public string CreateFullName { get; set; }
        public string CandidateFullName { get; set; }
    }
}
