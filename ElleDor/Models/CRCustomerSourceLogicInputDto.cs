using System;

namespace ElleDor.Models
{
    /// <summary>
    /// Input for a customer source; the id and dates are set by CRCustomerSourceLogic.
    /// </summary>
    public partial class CRCustomerSourceLogicInputDto
    {
        public string CustomerSourceName { get; set; } 
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
        public string TextColor { get; set; } 
        public string BackColor { get; set; } 
    }
}
