using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    /// <summary>
    /// Lookup row referenced by FK_Priority in the equipment requests.
    /// </summary>
    [Serializable]
    public class RQPriority
    {
        public int PriorityId { get; set; }
        public string PriorityName { get; set; }
        public string Color { get; set; }
    }
}
