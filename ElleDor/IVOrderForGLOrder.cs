/*
 * A serializable link row that joins an FK_GLOrder Guid to an optional FK_Order Guid, with an int
 * OrderType stored beside them.
 */
using System;

namespace ElleDor
{
    #region [Bang IVOrderForGLOrder]
    [Serializable]
    public class IVOrderForGLOrder
    {
        public Guid OFGId { get; set; }
        public Guid FK_GLOrder { get; set; }

        /// <summary>0=IVOrder 1=IVOrderRequest</summary>
        public int OrderType { get; set; }
        public Guid? FK_Order { get; set; }
    }
    #endregion
}
