/*
 * Pairs a string Id with a CommonField text and the user who creates the record.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// SysReportFormulaLogicInputDto
    /// </summary>
    public class SysReportFormulaLogicInputDto
    {
        public string Id { get; set; }
        public string CommonField { get; set; }
        public string CreateUser { get; set; }

    }
}
