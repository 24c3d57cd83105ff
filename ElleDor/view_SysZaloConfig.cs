/*
 * Holds a serializable record that pairs a Zalo search key and module name with a filter condition
 * and a message template, all plain strings with no parsing here.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Serializable]
    public class view_SysZaloConfig
    {
        public int Id { get; set; }
        public string ZaloKeySearch { get; set; }
        public string ModuleName { get; set; }
        public string FilterCondition { get; set; }
        public string MessageTemplate { get; set; }
    }
}
