/*
 * Serializable video guide group keyed by an int Id, with a name and an int SortIndex.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VideoGuideGroup
    {
        [Key]
        public int Id { get; set; }
        public string GroupName { get; set; }
        public int SortIndex { get; set; }
    }
}
