/*
 * Holds a serializable record of a server type keyed by a Guid.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysServerType
    { 
        public System.Guid ServerTypeId { get; set; }
        public string ServerTypeName { get; set; }        
        /// <summary>
        /// Inactive is a plain bool here, so it can't be null.
        /// </summary>
        public bool Inactive { get; set; }
    }
}
