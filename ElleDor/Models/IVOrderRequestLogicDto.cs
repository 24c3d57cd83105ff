/*
 * Shapes an order request for input and output as a header plus detail lines. The input header
 * carries an optional supplier, order type, status, reject fields and user names. It holds
 * childIVOrderRequestLogicInputDto lines of item, quantity and note. The output extends
 * view_IVOrderRequest and view_IVOrderRequestDetail with a matching line list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVOrderRequest
    public class childIVOrderRequestLogicInputDto
    {
        [Required(ErrorMessage="DetailId Not Empty")]
        public Guid DetailId { get; set; }
        public Guid FK_OrderRequestId { get; set; }
        public Guid FK_InventoryItem { get; set; }
        public decimal Quantity { get; set; }
        public string Note { get; set; }
    }
    public class IVOrderRequestLogicInputDto
    {
        /// <summary>
        /// The supplier key is nullable, so a request can be built without a supplier.
        /// </summary>
        public Guid? FK_SupplierId { get; set; }
        [Required(ErrorMessage="FK_OrderTypeId Not Empty")]
        public int FK_OrderTypeId { get; set; }
        public string RequestCode { get; set; }
        public string Note { get; set; }
        public int FK_OrderRequestStatusId { get; set; }
        public string RejectUser { get; set; }
        /// <summary>
        /// RejectDate is a plain DateTime, so when no rejection is recorded it stays
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime RejectDate { get; set; }
        public string RejectNote { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        #region child
        /// <summary>
        /// Each new instance starts this as an empty list.
        /// </summary>
        public List<childIVOrderRequestLogicInputDto> lsIVOrderRequestDetail { get; set; } = new List<childIVOrderRequestLogicInputDto>();
        #endregion
    }
    public class IVOrderRequestLogicOutputDto : view_IVOrderRequest
    {
        #region child
        public List<childIVOrderRequestLogicOutputDto> lsIVOrderRequestDetail { get; set; } = new List<childIVOrderRequestLogicOutputDto>();
        #endregion
        public IVOrderRequestLogicOutputDto()
        {
        }
    }
    public class childIVOrderRequestLogicOutputDto : view_IVOrderRequestDetail
    {
        public childIVOrderRequestLogicOutputDto()
        {
        }
    }
    #endregion
}
