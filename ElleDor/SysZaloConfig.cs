/*
 * Serializable configuration row with an integer Id and four plain strings: a search key, a module
 * name, a filter condition and a message template.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class SysZaloConfig
    {
        public int Id { get; set; }
        public string ZaloKeySearch { get; set; }
        public string ModuleName { get; set; }
        public string FilterCondition { get; set; }
        public string MessageTemplate { get; set; }
    }
}
