namespace ElleDor.Models
{
    // <summary>
    /// MenuFunctionGroupLogicOutputDto
    /// </summary>
    public class MenuFunctionGroupLogicOutputDto : view_MenuFunctionGroup
    {
    }
}
