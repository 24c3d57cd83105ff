/*
 * Holds one point entry: a task Guid, the PointDate, an FK_DesignerId string, an integer
 * PointValue and a FullName.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_DSDesignPoint
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_TaskId { get; set; }
        public System.DateTime PointDate { get; set; }
        public string FK_DesignerId { get; set; }
        public int PointValue { get; set; }
        public string FullName { get; set; }
}
}
