/*
 * Serializable row keyed by the Guid DetailId, with optional FK_KeHoachTuan and FK_DataSourceGroup
 * Guids and an optional integer SoLuongMucTieu.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRKeHoachTuanDetail
    {
        public Guid DetailId { get; set; }
        public Nullable<Guid> FK_KeHoachTuan { get; set; }
        public Nullable<Guid> FK_DataSourceGroup { get; set; }
        public Nullable<int> SoLuongMucTieu { get; set; }
    }
}
