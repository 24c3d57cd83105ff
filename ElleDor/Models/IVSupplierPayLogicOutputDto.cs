/*
 * Output shapes that take all members of two view types, with the header also carrying a detail
 * list.
 */
using System.Collections.Generic;

namespace ElleDor.Models
{
    // <summary>
    /// IVSupplierPayLogicOutputDto
    /// </summary>
    public class IVSupplierPayLogicOutputDto : view_IVSupplierPay
    {
        /// <summary>
        /// Begins empty, so readers need no null check unless something assigns null.
        /// </summary>
        public List<childIVSupplierPayLogicOutputDto> lsIVSupplierPayDetail { get; set; } =
        new List<childIVSupplierPayLogicOutputDto>();
    }

    public class childIVSupplierPayLogicOutputDto : view_IVSupplierPayDetail
    {
    }
}
