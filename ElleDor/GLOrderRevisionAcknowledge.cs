using System;

namespace ElleDor
{
    /// <summary>
    /// Acknowledgement of an applied order revision by one department.
    /// </summary>
    [Serializable]
    public class GLOrderRevisionAcknowledge
    {
        public long Id { get; set; }
        public System.Guid FK_Revision { get; set; }
        public string Department { get; set; }
        public string AckUser { get; set; }
        public Nullable<System.DateTime> AckDate { get; set; }
        public string Note { get; set; }
        public System.DateTime CreatedDate { get; set; }
    }
}
