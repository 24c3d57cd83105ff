using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREquipmentAction
    /// </summary>
    [Serializable]
    public class HREquipmentAction
    {
        /// <summary>
        /// The key is an int, unlike the Guid keys of the other HR tables.
        /// </summary>
        public int Id { get; set; }
        public string ActionName { get; set; }
        public bool Inactive { get; set; }
    }
}
