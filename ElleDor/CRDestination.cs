/*
 * Serializable destination lookup with an integer key, name, UnLoCode text and nullable audit
 * dates. Its Inactive flag is a plain bool, so it reads false unless set.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRDestination
    {
        public int DestinationId { get; set; }
        public string DestinationName { get; set; }
        public string UnLoCode { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
    }
}
