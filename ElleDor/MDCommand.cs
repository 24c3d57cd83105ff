/*
 * A serializable record of a Guid key, action and description text, and an inactive flag.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MDCommand
    {
        public Guid Id { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
        public bool Inactive { get; set; }
    }
}
