/*
 * Serializable record of a candidate keyed by CandidateId, with personal and application details,
 * review state and audit fields. After these come names and colors for the request, source, review
 * status and users.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_RCCandidate
    {
        public Guid CandidateId { get; set; }
        /// <summary>
        /// FK_Request is nullable, so a candidate row can exist without a linked request.
        /// </summary>
        public Guid? FK_Request { get; set; }
        public string FullName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public int Gender { get; set; }
        public string Education { get; set; }
        public string Experience { get; set; }
        /// <summary>
        /// FK_Source is a non-nullable int while FK_ReviewStatus is nullable, so only the review
        /// status can be absent.
        /// </summary>
        public int FK_Source { get; set; }
        public decimal? ExpectedSalary { get; set; }
        public string ReviewNote { get; set; }
        public int? FK_ReviewStatus { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }

        public string RequestCode { get; set; }
        public int? FK_Branch { get; set; }
        public string SourceName { get; set; }
        public string ReviewStatusName { get; set; }
        public string ReviewStatusColor { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
