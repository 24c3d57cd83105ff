namespace ElleDor.Models
{
    // <summary>
    /// MenuFunctionLogicOutputDto
    /// </summary>
    public class MenuFunctionLogicOutputDto : view_MenuFunction
    {
    }
}
