/*
 * Serializable video guide keyed by a string Id, with a video file, a title, a form name and an
 * optional int group.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VideoGuide
    {
        [Key]
        public string Id { get; set; }
        public string VideoFile { get; set; }
        public string TitleVideo { get; set; }
        public string FormName { get; set; }
        public int? FK_Group { get; set; }
    }
}
