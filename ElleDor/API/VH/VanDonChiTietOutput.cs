/*
 * Output and input models for the bill endpoints. The detail output pairs one detail record with a
 * list of scan entries. The two input classes carry validation attributes that model binding
 * checks.
 */
using ElleDor.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.API.VH
{
    public class VanDonChiTietOutput
    {
        public VanDonChiTietViewGexpBill ChiTiet { get; set; }
        /// <summary>
        /// Each entry has a creation time, a note and a first-entry flag.
        /// </summary>
        public List<VanDonChitietGexpScan> ListHanhTrinh { get; set; }
    }
    public class VanDonChitietGexpScan
    {
        public DateTime CreateDate { get; set; }
        public string Note { get; set; }
        public bool IsFirst { get; set; }
    }
    public class BillCodeInput
    {
        [Required]
        [StringLength(50)]
        public string BillCode { get; set; }
        [Required]
        [StringLength(250)]
        public string Content { get; set; }
        /// <summary>
        /// This has no validation attributes, so it may be null or any length.
        /// </summary>
        public string LocationGps { get; set; }
    }
    public class PickupInput
    {
        [Required]
        public string Id { get; set; }
        [Required]
        public int Status { get; set; }
    }

}
