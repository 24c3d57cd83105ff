/*
 * A Nawon sheet row, plus that row's import success flag and error message.
 */
using TalneTor.ExtEntities;

namespace TalneTor.ImportHandle
{
    public class CRCustomerDataNawonObject : view_CRCustomerDataNawon, IImportRow
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }
}
