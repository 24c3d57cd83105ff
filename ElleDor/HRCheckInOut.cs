/*
 * Serializable clock event with int CCCode and MachineCode, a required CheckDateTime, and nullable
 * IsDelete, CheckType and SystemDate values.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRCheckInOut
    {
        public Guid Id { get; set; }
        public int CCCode { get; set; }
        public DateTime CheckDateTime { get; set; }
        public int MachineCode { get; set; }
        public bool? IsDelete { get; set; }
        public int? CheckType { get; set; }
        public DateTime? SystemDate { get; set; }
    }
}
