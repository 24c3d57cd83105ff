namespace ElleDor.Models
{
    // <summary>
    /// RCHeadcountBudgetSubDeptLogicOutputDto
    /// </summary>
    public class RCHeadcountBudgetSubDeptLogicOutputDto : view_RCHeadcountBudgetSubDept
    {
    }
}
