/*
 * Serializable function group with a string id, a group name and a MasterID string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysFunctionGroup
    {
        public string Id { get; set; }
        public string GroupName { get; set; }
        public string MasterID { get; set; }
    }
}
