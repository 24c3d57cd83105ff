/*
 * Serializable row that pairs a DataName with a DataConnection string, a non-nullable Inactive
 * flag and a ConvertMaMay value.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRDataTransfer
    {
        public Guid Id { get; set; }
        public string DataConnection { get; set; }
        public string DataName { get; set; }
        public bool Inactive { get; set; }
        public string ConvertMaMay { get; set; }
    }
}
