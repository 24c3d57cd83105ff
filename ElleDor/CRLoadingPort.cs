/*
 * Loading port lookup whose LoadingPortId key is a string rather than a number or Guid. It also
 * holds a name, UnLoCode text, nullable audit dates, a plain Inactive flag and an optional
 * PortType.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRLoadingPort
    {
        public string LoadingPortId { get; set; }
        public string LoadingPortName { get; set; }
        public string UnLoCode { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public Nullable<int> PortType { get; set; }
    }
}
