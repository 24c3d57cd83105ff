using System;

namespace ElleDor
{
    /// <summary>
    /// Change history of an order: the row before and after each update.
    /// </summary>
    [Serializable]
    public class GLOrderHistory
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_OrderId { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string ComputerInfo { get; set; }
        public string BeforeUpdate { get; set; }
        public string AfterUpdate { get; set; }
    }
}
