using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Ca làm việc
    /// </summary>
    [Serializable]
    public class HRWorkShift
    {
        /// <summary>
        /// Khóa chính, Mã ca
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Tên ca làm việc
        /// </summary>
        public string TenCaLamViec { get; set; }

        /// <summary>
        /// Giờ bắt đầu ca lý thuyết
        /// </summary>
        public DateTime? GioVaoLamViec { get; set; }

        /// <summary>
        /// Giờ kết thúc ca lý thuyết
        /// </summary>
        public DateTime? GioKetThucLamViec { get; set; }

        /// <summary>
        /// Giờ bắt đầu nghỉ trưa
        /// </summary>
        public DateTime? GioBatDauNghiTrua { get; set; }

        /// <summary>
        /// Giờ kết thúc nghỉ trưa
        /// </summary>
        public DateTime? GioKetThucNghiTrua { get; set; }

        /// <summary>
        /// Số giờ nghỉ trưa
        /// </summary>
        public decimal? TongGioNghiTrua { get; set; }

        /// <summary>
        /// Tổng số giờ trong 1 ca làm việc
        /// </summary>
        public decimal? TongGioTrongCaLamViec { get; set; }

        /// <summary>
        /// Số công
        /// </summary>
        public decimal? CongTinh { get; set; }

        /// <summary>
        /// Thời gian bắt đầu vào của chấm công
        /// </summary>
        public DateTime? BatDauVao { get; set; }

        /// <summary>
        /// Thời gian kết thúc vào của chấm công
        /// </summary>
        public DateTime? KetThucVao { get; set; }

        /// <summary>
        /// Thời gian bắt đầu ra của chấm công
        /// </summary>
        public DateTime? BatDauRa { get; set; }

        /// <summary>
        /// Thời gian kết thúc ra của chấm công
        /// </summary>
        public DateTime? KetThucRa { get; set; }

        /// <summary>
        /// Xử lý khi không có giờ ra
        /// </summary>
        public int? KhongCoGioRa { get; set; }

        /// <summary>
        /// Xử lý khi không có giờ vào
        /// </summary>
        public int? KhongCoGioVao { get; set; }

        /// <summary>
        /// Xem ca đêm
        /// </summary>
        public bool? XemCaDem { get; set; }

        /// <summary>
        /// Tính bù trừ tăng ca
        /// </summary>
        public bool? TinhBuTru { get; set; }

        /// <summary>
        /// Trừ giờ đi trễ
        /// </summary>
        public bool? TruGioDiTre { get; set; }

        /// <summary>
        /// Trừ giờ về sớm
        /// </summary>
        public bool? TruGioVeSom { get; set; }

        /// <summary>
        /// Cho phép đi trễ
        /// </summary>
        public int? ChoPhepDiTre { get; set; }

        /// <summary>
        /// Bắt đầu tính đi trễ từ phút 
        /// </summary>
        public bool? BatDauTinhDiTre { get; set; }

        /// <summary>
        /// Cho phép về sớm
        /// </summary>
        public int? ChoPhepVeSom { get; set; }

        /// <summary>
        /// Bắt đầu tính về sớm từ phút
        /// </summary>
        public bool? BatDauTinhVeSom { get; set; }

        /// <summary>
        /// Xem ca này là tăng ca
        /// </summary>
        public bool? XemCaNayLaTangCa { get; set; }

        /// <summary>
        /// Mức tăng ca
        /// </summary>
        public int? TangCaMuc { get; set; }

        /// <summary>
        /// Xem cuối tuần là tăng ca
        /// </summary>
        public bool? XemCuoiTuanLaTangCa { get; set; }

        /// <summary>
        /// Mức tăng ca cuối tuần
        /// </summary>
        public int? TangCaCuoiTuanMuc { get; set; }

        /// <summary>
        /// Xem ngày lễ là tăng ca
        /// </summary>
        public bool? XemNgayLeLaTangCa { get; set; }

        /// <summary>
        /// Mức tăng ca ngày lễ
        /// </summary>
        public int? TangCaNgayLeMuc { get; set; }

        /// <summary>
        /// Tăng ca trước giờ làm việc
        /// </summary>
        public bool? TangCaTruocGioLamViec { get; set; }

        /// <summary>
        /// Số phút tăng ca trước giờ làm việc
        /// </summary>
        public int? SoPhutTangCaTruocGioLamViec { get; set; }

        /// <summary>
        /// Tăng ca sau giờ làm việc
        /// </summary>
        public bool? TangCaSauGioLamViec { get; set; }

        /// <summary>
        /// Số phút tăng ca sau giờ làm việc
        /// </summary>
        public int? SoPhutTangCaSauGioLamViec { get; set; }

        /// <summary>
        /// Tổng giờ làm đạt đến
        /// </summary>
        public bool? TongGioLamDatDen { get; set; }

        /// <summary>
        /// Số phút tổng giờ làm đạt đến
        /// </summary>
        public int? SoPhutTongGioLamDatDen { get; set; }

        /// <summary>
        /// Tăng ca trước giờ làm việc đạt đến
        /// </summary>
        public int? TangCaTruocGioLamViecDatDen { get; set; }

        /// <summary>
        /// Phút trừ tăng ca trước
        /// </summary>
        public int? PhutTruTangCaTruoc { get; set; }

        /// <summary>
        /// Tăng ca sau đến
        /// </summary>
        public int? TangCaSauGioLamViecDatDen { get; set; }

        /// <summary>
        /// Phút trừ tăng ca sau
        /// </summary>
        public int? PhutTruTangCaSau { get; set; }

        /// <summary>
        /// Giới hạn tăng ca từ
        /// </summary>
        public int? GioiHanTangCa1 { get; set; }

        /// <summary>
        /// Giới hạn tăng ca đến
        /// </summary>
        public int? GioiHanTangCa2 { get; set; }

        /// <summary>
        /// Giới hạn tăng ca từ
        /// </summary>
        public int? GioiHanTangCa3 { get; set; }

        /// <summary>
        /// Giới hạn tăng ca đến
        /// </summary>
        public int? GioiHanTangCa4 { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Người cập nhật
        /// </summary>
        public string ModifyUser { get; set; }

        /// <summary>
        /// Ngày cập nhật
        /// </summary>
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// Mã ca mặc định
        /// </summary>
        public string CaldazaCode { get; set; }

    }
}
