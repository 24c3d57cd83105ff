namespace TalneTor.API.GPS
{
    /// <summary>
    /// Connection values of a GPS provider (IConnectGPSApi): the service root URL, the page id and the
    /// login sent in the query string.
    /// </summary>
    public class ApiIputParam
    {
        public string URL { get; set; }
        public string PageId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
