/*
 * Carries a customer group source's name, master source, website, phone, note and ordering fields
 * for create or update, and declares an output type deriving from view_CRCustomerGroupSource.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CRCustomerGroupSourceLogicInputDto
    {
        [Required(ErrorMessage = "GroupSourceName Not Empty")]
        public string GroupSourceName { get; set; } 
        public int FK_MasterSource { get; set; } 
        public string Website { get; set; } 
        public string Phone { get; set; } 
        public string Note { get; set; } 
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
        public DateTime NotityDate { get; set; } 
        /// <summary>
        /// SortIndex is a required int, so Required never rejects it and an omitted index arrives
        /// as 0.
        /// </summary>
        [Required(ErrorMessage = "SortIndex Not Empty")]
        public int SortIndex { get; set; } 
        public int FK_GroupFilter { get; set; } 
    }

    public partial class CRCustomerGroupSourceLogicOutputDto : view_CRCustomerGroupSource
    {
    }
}
