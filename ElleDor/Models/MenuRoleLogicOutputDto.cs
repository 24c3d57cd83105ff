namespace ElleDor.Models
{
    // <summary>
    /// MenuRoleLogicOutputDto
    /// </summary>
    public class MenuRoleLogicOutputDto : view_MenuRole
    {
    }
}
