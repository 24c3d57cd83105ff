/*
 * Input for one shift definition, made of nullable DateTime times, nullable decimal totals,
 * nullable bool switches and nullable int settings, plus two audit user strings. Every value-typed
 * field is nullable, so any setting can be left out.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRWorkShiftLogicInputDto
    {

        public string TenCaLamViec { get; set; }

        /// <summary>
        /// These four time fields are DateTime, so each carries a date part as well as a time of
        /// day.
        /// </summary>
        public DateTime? GioVaoLamViec { get; set; }

        public DateTime? GioKetThucLamViec { get; set; }

        public DateTime? GioBatDauNghiTrua { get; set; }

        public DateTime? GioKetThucNghiTrua { get; set; }

        public decimal? TongGioNghiTrua { get; set; }

        public decimal? TongGioTrongCaLamViec { get; set; }

        public decimal? CongTinh { get; set; }

        /// <summary>
        /// BatDauVao/KetThucVao and BatDauRa/KetThucRa form two nullable pairs that share the
        /// BatDau and KetThuc prefixes.
        /// </summary>
        public DateTime? BatDauVao { get; set; }

        public DateTime? KetThucVao { get; set; }

        public DateTime? BatDauRa { get; set; }

        public DateTime? KetThucRa { get; set; }

        public int? KhongCoGioRa { get; set; }

        public int? KhongCoGioVao { get; set; }

        public bool? XemCaDem { get; set; }

        public bool? TinhBuTru { get; set; }

        public bool? TruGioDiTre { get; set; }

        public bool? TruGioVeSom { get; set; }

        /// <summary>
        /// ChoPhepDiTre and ChoPhepVeSom are ints, and each is followed by a bool BatDauTinh flag
        /// with the same suffix.
        /// </summary>
        public int? ChoPhepDiTre { get; set; }

        public bool? BatDauTinhDiTre { get; set; }

        public int? ChoPhepVeSom { get; set; }

        public bool? BatDauTinhVeSom { get; set; }

        /// <summary>
        /// Each of the three XemXxxLaTangCa flags is followed by its own int level field:
        /// TangCaMuc, TangCaCuoiTuanMuc and TangCaNgayLeMuc.
        /// </summary>
        public bool? XemCaNayLaTangCa { get; set; }

        public int? TangCaMuc { get; set; }

        public bool? XemCuoiTuanLaTangCa { get; set; }

        public int? TangCaCuoiTuanMuc { get; set; }

        public bool? XemNgayLeLaTangCa { get; set; }

        public int? TangCaNgayLeMuc { get; set; }

        /// <summary>
        /// TangCaTruocGioLamViec, TangCaSauGioLamViec and TongGioLamDatDen are bool switches, and
        /// each is followed by an int SoPhut field.
        /// </summary>
        public bool? TangCaTruocGioLamViec { get; set; }

        public int? SoPhutTangCaTruocGioLamViec { get; set; }

        public bool? TangCaSauGioLamViec { get; set; }

        public int? SoPhutTangCaSauGioLamViec { get; set; }

        public bool? TongGioLamDatDen { get; set; }

        public int? SoPhutTongGioLamDatDen { get; set; }

        public int? TangCaTruocGioLamViecDatDen { get; set; }

        public int? PhutTruTangCaTruoc { get; set; }

        public int? TangCaSauGioLamViecDatDen { get; set; }

        public int? PhutTruTangCaSau { get; set; }

        /// <summary>
        /// GioiHanTangCa1 to GioiHanTangCa4 are four separate nullable ints; nothing here orders
        /// them or checks them against each other.
        /// </summary>
        public int? GioiHanTangCa1 { get; set; }

        public int? GioiHanTangCa2 { get; set; }

        public int? GioiHanTangCa3 { get; set; }

        public int? GioiHanTangCa4 { get; set; }

        public string CreateUser { get; set; }

        public string ModifyUser { get; set; }

    }
}
