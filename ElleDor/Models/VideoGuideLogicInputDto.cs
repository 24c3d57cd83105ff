/*
 * Links a video file and its title to a FormName, with an optional int FK_Group.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// VideoGuideLogicInputDto
    /// </summary>
    public class VideoGuideLogicInputDto
    {
        public string VideoFile { get; set; }
        public string TitleVideo { get; set; }
        public string FormName { get; set; }
        public int? FK_Group { get; set; }

    }
}
