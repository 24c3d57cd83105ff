using ElleDor;
using System.Collections.Generic;

namespace TalneTor.Dto
{
    /// <summary>
    /// Paging totals shared by both result lists. Counts is created up front, so it is never null
    /// on a new instance.
    /// </summary>
    public class CRCustomerDataPagedResult
    {
        public int TotalRecords { get; set; }
        public int TotalPages { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public CRCustomerDataCounts Counts { get; set; } = new CRCustomerDataCounts();
    }

    /// <summary>
    /// Items starts empty rather than null.
    /// </summary>
    public class CRCustomerDataPagedResultSale : CRCustomerDataPagedResult
    {
        public List<view_CRCustomerData> Items { get; set; } = new List<view_CRCustomerData>();
    }

    /// <summary>
    /// Same paging data, carrying the marketing view's rows.
    /// </summary>
    public class CRCustomerDataPagedResultMarketing : CRCustomerDataPagedResult
    {
        public List<view_CRCustomerDataMarLastInquiryDate> Items { get; set; } = new List<view_CRCustomerDataMarLastInquiryDate>();
    }


    /// <summary>
    /// Each count pairs with the CustomerFilterType member of the same name. Potential pairs with
    /// PotentialOrNoneCare.
    /// </summary>
    public class CRCustomerDataCounts
    {
        public int Total { get; set; }
        public int InquiryToday { get; set; }      // Hom nay
        public int Potential { get; set; }      // Potentia + None care + Complain
        public int NeedProcess { get; set; }    // Chưa liên hệ + chưa xu lý
        public int Day1To3 { get; set; }        // 1-3 ngày chưa xu lý
        public int Day3To8 { get; set; }        // 3-8 ngày chưa xu lý
        public int Day8To15 { get; set; }       // 8-15 ngày chưa xu lý
        public int DayOver15 { get; set; }      // Lớn hơn 15 ngày chưa xu lý
    }
}
