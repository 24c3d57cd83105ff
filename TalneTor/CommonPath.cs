/*
 * Holds the file name of an HTML mail template as a constant.
 */
namespace TalneTor
{
    public class CommonPath
    {
        public const string MailTemplate_PhanCongKH = "customerData_PhanCongKH.html";
    }
}
