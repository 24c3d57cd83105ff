/*
 * Holds one line record as plain auto-properties. Id is a string, the same type as
 * view_GLDevice.FK_GLine and view_GLOrder.FK_GLLine. Inactive is a plain bool that reads false
 * until set.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GLLine
    {
        public string Id { get; set; }

        public string LineName { get; set; }

        public DateTime? LastUpdate { get; set; }

        public string UserUpdate { get; set; }

        public DateTime? CreateDate { get; set; }

        public string CreateUser { get; set; }

        public bool Inactive { get; set; }

        public string CreateFullName { get; set; }

        public string ModifyFullName { get; set; }
    }
}
