/*
 * Serializable entry holding an optional NgayBatDau date and a CompanyGroup string.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRKeHoachTuan
    {
        public Guid Id { get; set; }
        public Nullable<DateTime> NgayBatDau { get; set; }
        public string CompanyGroup { get; set; }
    }
}
