/*
 * A generic sheet row, extended with that row's import success flag and error message.
 */
using ElleDor;

namespace TalneTor.ImportHandle
{
    public class CRCustomerDataObject : view_CRCustomerData, IImportRow
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }
}
