/*
 * Serializable status row with an int id, a display name and a TextColor string, none of them
 * validated here.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrderStatus
    {
        public int OrderStatusId { get; set; }
        public string OrderStatusName { get; set; }
        public string TextColor { get; set; }
    }
}
