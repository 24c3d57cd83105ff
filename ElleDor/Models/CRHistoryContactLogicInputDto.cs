/*
 * Records one contact with a customer, including its method, count, reference id and notes, for
 * create or update, and declares an output type deriving from view_CRHistoryContact.
 */
using System;

namespace ElleDor.Models
{
    public partial class CRHistoryContactLogicInputDto
    {
        public string HistoryContactName { get; set; } 
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
        public string Notes { get; set; } 
        public Guid FK_CustomerId { get; set; } 
        public int FK_ContactMethod { get; set; } 
        public int ContactCount { get; set; } 
        public string RefId { get; set; } 
        /// <summary>
        /// CreatedDate is nullable, so an omitted date stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> CreatedDate { get; set; } 
    }

    public partial class CRHistoryContactLogicOutputDto : view_CRHistoryContact
    {
    }
}
