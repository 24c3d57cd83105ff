/*
 * Pairs one machine, identified by a Guid, with a list of entries, each tying an int code and a
 * short name to an employee Guid.
 */
using System;
using System.Collections.Generic;

namespace ElleDor
{
    public class FaceMachineObject
    {
        public Guid MachineId { get; set; }
        public string GroupMachine { get; set; }
        public string ReplyToUser { get; set; }
        /// <summary>
        /// Starts as an empty list, so items can be added without a null check.
        /// </summary>
        public List<FaceMachineObjectItem> ListItem { get; set; } = new List<FaceMachineObjectItem>();
    }
    public class FaceMachineObjectItem
    {

        public int MaCC { get; set; }
        public string ShortName { get; set; }
        public Guid EmployeeId { get; set; }
    }

}
