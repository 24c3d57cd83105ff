using ElleDor;
using ElleDor.Base;
using TalneTor.Dto;
using System;
using System.Linq.Expressions;
using System.Security.Claims;

namespace TalneTor
{
    /// <summary>
    /// Enum định nghĩa các loại filter khách hàng
    /// </summary>
    public enum CustomerFilterType
    {
        /// <summary>
        /// Tổng khách hàng
        /// </summary>
        Total = 1,
        
        /// <summary>
        ///Inquiry hom nay
        /// </summary>
        InquiryToday = 2,

        /// <summary>
        /// Đánh giá: Tiềm năng, Giao dịch, None care
        /// </summary>
        PotentialOrNoneCare = 3,
        
        /// <summary>
        /// Cần xử lý: Chưa liên hệ
        /// </summary>
        NeedProcess = 4,
        
        /// <summary>
        /// Lớn hơn 1 ngày, nhỏ hơn 3 ngày chưa xử lý (Chưa đánh giá)
        /// </summary>
        Day1To3 = 5,
        
        /// <summary>
        /// Lớn hơn 3 ngày, nhỏ hơn 8 ngày chưa xử lý (Chưa đánh giá)
        /// </summary>
        Day3To8 = 6,
        
        /// <summary>
        ///Lớn hơn 8 ngày, nhỏ hơn 15 ngày chưa xử lý (Chưa đánh giá)
        /// </summary>
        Day8To15 = 7,
        
        /// <summary>
        /// Lớn hơn 15 ngày chưa xử lý (Chưa đánh giá)
        /// </summary>
        DayOver15 = 8
    }
}
