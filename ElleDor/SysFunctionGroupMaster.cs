/*
 * Serializable master entry with a MasterID string, a name and an integer sort index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysFunctionGroupMaster
    {
        public string MasterID { get; set; }
        public string MasterName { get; set; }
        public int SortIndex { get; set; }
    }
}
