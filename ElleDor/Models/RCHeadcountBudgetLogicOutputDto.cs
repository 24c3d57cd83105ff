namespace ElleDor.Models
{
    // <summary>
    /// RCHeadcountBudgetLogicOutputDto
    /// </summary>
    public class RCHeadcountBudgetLogicOutputDto : view_RCHeadcountBudget
    {
    }
}
