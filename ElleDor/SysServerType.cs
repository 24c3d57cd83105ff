/*
 * Serializable server type lookup with a Guid id, a name and an inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysServerType
    {
        public System.Guid ServerTypeId { get; set; }
        public string ServerTypeName { get; set; }
        public bool Inactive { get; set; }
    }
}
