/*
 * Serializable lookup row for salary adjustment types, keyed by a string.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class HRSalaryAdjustmentType
    {
        public string Id { get; set; }
        public string AdjustTypeName { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// Nullable, so it can be unset as well as true or false.
        /// </summary>
        public bool? IsPositive { get; set; }
    }
}
