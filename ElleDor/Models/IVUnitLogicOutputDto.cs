namespace ElleDor.Models
{
    // <summary>
    /// IVUnitLogicOutputDto
    /// </summary>
    public class IVUnitLogicOutputDto : view_IVUnit
    {
    }
}
