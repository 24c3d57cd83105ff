/*
 * Describes one loading port in serializable form: a string key rather than a number, its name,
 * UnLoCode, a nullable PortType, an Inactive flag, and audit users, nullable dates and full names.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRLoadingPort
    {
        public string LoadingPortId  { get; set; }
        public string LoadingPortName { get; set; }
        public string UnLoCode { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }

        public Nullable<int> PortType { get; set; }
        public string CreateFullName { get; set; }

        public string ModifyFullName { get; set; }
    }
}
