using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{
    /// <summary>
    /// One order line linked to a complaint, either chosen from an existing order or entered by
    /// hand.
    /// </summary>
    [Serializable]
    public class view_CPComplaintOrder
    {

        /// <summary>
        /// PK
        /// </summary>
        public System.Guid Id { get; set; }



        /// <summary>
        /// GC TỪ
        /// </summary>
        public System.Guid FK_Complaint { get; set; }



        /// <summary>
        /// ĐƠN HÀNG - có thể chọn 
        /// </summary>
        public System.Nullable<System.Guid> FK_Order { get; set; }



        /// <summary>
        /// ĐƠN HÀNG - mời nhập bb - 8 số
        /// </summary>
        public System.Nullable<int> BnNo { get; set; }



        /// <summary>
        /// ngày ngay
        /// </summary>
        public System.Nullable<System.DateTime> BnDate { get; set; }



        /// <summary>
        /// SL KHAY
        /// </summary>
        public System.Nullable<int> ShippedTray { get; set; }



        /// <summary>
        /// SL THÙNG
        /// </summary>
        public System.Nullable<int> ShippedCarton { get; set; }



        /// <summary>
        /// THỜI GIAN GIAO HÀNG
        /// </summary>
        public System.Nullable<System.DateTime> ShippingDate { get; set; }



        /// <summary>
        /// TÊN SẢN PHẨM
        /// </summary>
        public string ProductName { get; set; }


        /// <summary>
        /// SỐ GIẤY CONTAINER - SỐ CONTAINER
        /// </summary>
        public string ContainerNumber { get; set; }



        /// <summary>
        /// QUI CÁCH ĐÓNG GÓI - PACKING SPEC
        /// </summary>
        public string PackingSpec { get; set; }



        /// <summary>
        /// CƠ SỞ PXSXBB - PRODUCION FACTORY
        /// </summary>
        public System.Nullable<int> FK_Factory { get; set; }




        //Field - search - display

        //Sopi Text
        public string SoPIText { get; set; }

        //Tên sản phẩm
        public string OrderProductName { get; set; }
       
        //FK_Order -> Sopi 
        public string SoPi { get; set; }
      
        //Tên khách hàng
         public string CustomerName { get; set; }

        //Tên cơ sở đóng thùng
        public string FactoryName { get; set; }

        //Loại nhà xưởng
        public System.Nullable<int> FactoryType { get; set; }
       
        //Loại bao bì
        public string  PackagingName { get; set; }

        //Loại dung tích
        public string VolumeName { get; set; }
    }
}
