/*
 * Carries a country's name, code, display colours and grouping keys for create or update, and
 * declares an output type deriving from view_CRCountry.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CRCountryLogicInputDto
    {
        /// <summary>
        /// CountryId is the only field marked Required, and because it is a non-nullable int it
        /// reads 0 when omitted instead of failing.
        /// </summary>
        [Required(ErrorMessage = "CountryId Not Empty")]
        public int CountryId { get; set; } 
        public string CountryName { get; set; } 
        public string CountryCode { get; set; } 
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
        public string TextColor { get; set; } 
        public string BackColor { get; set; } 
        public int FK_ContinentId { get; set; } 
        public string MauticCountryName { get; set; } 
        public int FK_CRKhuVuc { get; set; } 
    }

    public partial class CRCountryLogicOutputDto : view_CRCountry
    {
    }
}
