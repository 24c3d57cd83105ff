/*
 * One detail line as a serializable record: its Guid key, the nullable Guids FK_KeHoachTuan and
 * FK_DataSourceGroup, the nullable int SoLuongMucTieu, a note and GroupSourceName.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRKeHoachTuanDetail
    {
        public System.Guid DetailId { get; set; }

        public Nullable<System.Guid> FK_KeHoachTuan { get; set; }
        public Nullable<System.Guid> FK_DataSourceGroup { get; set; }

        public Nullable<int> SoLuongMucTieu { get; set; }

        public string Note { get; set; }

        public string GroupSourceName { get; set; }

    }
}
