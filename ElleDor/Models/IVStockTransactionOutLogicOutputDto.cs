/*
 * Output shapes that reuse every member of two view types, with the header type adding a list of
 * detail-type rows.
 */
using System.Collections.Generic;

namespace ElleDor.Models
{
    public class IVStockTransactionOutLogicOutputDto : view_IVStockTransactionOut
    {
        /// <summary>
        /// Starts empty, so a header with no details is returned with an empty list rather than
        /// null.
        /// </summary>
        public List<childIVStockTransactionOutLogicOutputDto> lsIVStockTransactionOutDetail { get; set; } =
   new List<childIVStockTransactionOutLogicOutputDto>();

    }

    public class childIVStockTransactionOutLogicOutputDto : view_IVStockTransactionOutDetail
    {
    }
}
