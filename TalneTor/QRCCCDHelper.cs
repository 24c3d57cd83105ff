namespace TalneTor
{
    using System;

    public class QR_CCCD
    {
        // số căn cước công dân 12 số
        public string CCCD_Code { get; set; }
        // số chứng minh cũ 9 số
        public string CMND_Code { get; set; }
        // họ tên
        public string Name { get; set; }
        // ngày tháng năm sinh
        public string BirthDate { get; set; }
        // giới tính
        public string Gender { get; set; }
        // địa chỉ thường trú
        public string Address { get; set; }
        // ngày tháng năm cấp giấy CCCD
        public string CCCD_Date { get; set; }

    }
    public static class QRCodeHelper
    {       
        /// <summary>
        /// Fields are split on '|' and read by position. Fewer than 7 fields makes the indexing
        /// throw, which is caught, so the result is null. Fields after the seventh are ignored, and
        /// an empty field between two pipes gives an empty string.
        /// </summary>
        public static QR_CCCD ProcessStringCCCD(string input)
        {
            string[] values = input.Split('|');

            try
            {
                var qr = new QR_CCCD
                {
                    CCCD_Code = values[0],
                    CMND_Code = values[1],
                    Name = values[2],
                    BirthDate = values[3],
                    Gender = values[4],
                    Address = values[5],
                    CCCD_Date = values[6]
                };

                return qr;
            }
            catch (Exception)
            {

                return default;
            }
        }
    }
}
