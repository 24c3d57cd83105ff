using System;

namespace ElleDor
{
    /// <summary>
    /// Pairs an entry machine with an exit machine; neither key is nullable, so both are always
    /// set.
    /// </summary>
    [Serializable]
    public class HRTimekeepingMachineRelation
    {
        /// <summary>
        /// Máy vào
        /// </summary>
        public Guid FK_InMachine { get; set; }

        /// <summary>
        /// Máy ra
        /// </summary>
        public Guid FK_OutMachine { get; set; }
    }
}
