/*
 * Carries a fair catalog's code, name and editing users with no validation attributes, and
 * declares an output type deriving from view_CRFairCatalog.
 */
namespace ElleDor.Models
{
    public partial class CRFairCatalogLogicInputDto
    {
        public string FairCatalogCode { get; set; } 
        public string FairCatalogName { get; set; } 
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
    }

    public partial class CRFairCatalogLogicOutputDto : view_CRFairCatalog
    {
    }
}
