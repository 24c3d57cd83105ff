/*
 * Carries a customer data source's name, link, group, short code, country, start and end dates and
 * sort position for create or update, and declares an output type deriving from
 * view_CRCustomerDataSource.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CRCustomerDataSourceLogicInputDto
    {
        [Required(ErrorMessage = "DataSourceName Not Empty")]
        public string DataSourceName { get; set; } 
        public string Link { get; set; } 
        public Guid FK_GroupSourceID { get; set; } 
        [Required(ErrorMessage = "ShortCode Not Empty")]
        public string ShortCode { get; set; } 
        [Required(ErrorMessage = "FK_ContryId Not Empty")]
        public int FK_ContryId { get; set; } 
        /// <summary>
        /// StartDate and EndDate are non-nullable, so an omitted one binds as DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; } 
        public DateTime EndDate { get; set; } 
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
        [Required(ErrorMessage = "SortIndex Not Empty")]
        public int SortIndex { get; set; } 
        public string Note { get; set; } 
    }

    public partial class CRCustomerDataSourceLogicOutputDto : view_CRCustomerDataSource
    {
    }
}
