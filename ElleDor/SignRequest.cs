/*
 * Serializable signing request: a Guid key, a title and description, a public flag, integer
 * template and status ids, and the creator and create date. It also holds an active flag, an
 * optional design status and final-design flag, an optional customer Guid, a request code, and
 * FK_Sale and FK_SaleAdmin strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SignRequest
    {
        public System.Guid Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsPublic { get; set; }
        public int FK_Template { get; set; }
        public int FK_Status { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public bool Active { get; set; }
        public Nullable<int> DesignStatus { get; set; }
        public Nullable<bool> FinalDesign { get; set; }
        /// <summary>
        /// Nullable, so a request may carry no customer Guid.
        /// </summary>
        public Nullable<System.Guid> FK_Customer { get; set; }
        public string RequestCode { get; set; }
        public string FK_Sale { get; set; }
        public string FK_SaleAdmin { get; set; }
    }
}
