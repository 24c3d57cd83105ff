/*
 * Serializable candidate record: a Guid key, an optional job request Guid, name, phone and email,
 * an optional birth date, an integer gender, education and experience text, a source id, and an
 * optional expected salary. It also holds a review note, an optional review status, audit fields
 * and an inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCCandidate
    {
        public System.Guid CandidateId { get; set; }
        /// <summary>
        /// Nullable, so a candidate can exist without being tied to a request.
        /// </summary>
        public Nullable<System.Guid> FK_Request { get; set; }
        public string FullName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public Nullable<System.DateTime> DateOfBirth { get; set; }
        public int Gender { get; set; }
        public string Education { get; set; }
        public string Experience { get; set; }
        public int FK_Source { get; set; }
        public Nullable<decimal> ExpectedSalary { get; set; }
        public string ReviewNote { get; set; }
        /// <summary>
        /// Null when no review status is set, unlike FK_Source, which is a plain int and reads 0 if
        /// unset.
        /// </summary>
        public Nullable<int> FK_ReviewStatus { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
    }
}
