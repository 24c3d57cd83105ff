/*
 * Serializable log row of one sync run, with its date, an optional machine reference and a result
 * string.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class HRSynFaceHistory
    {
        public Guid Id { get; set; }
        public int? CCCode { get; set; }
        public Guid? FK_Machine { get; set; }
        public string MachineGroup { get; set; }
        public DateTime SyncDate { get; set; }
        public string SyncResult { get; set; }
    }
}
