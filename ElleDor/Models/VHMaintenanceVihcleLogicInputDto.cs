/*
 * Links an int FK_Service to an FK_Vihcle with an int ValueCycle and an int TimeLineType, plus a
 * note.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// VHMaintenanceVihcleLogicInputDto
    /// </summary>
    public class VHMaintenanceVihcleLogicInputDto
    {
        public int FK_Service { get; set; }
        public string FK_Vihcle { get; set; }
        public int ValueCycle { get; set; }
        public int TimeLineType { get; set; }
        public string Note { get; set; }

    }
}
