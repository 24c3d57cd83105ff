using System;

namespace ElleDor
{
    /// <summary>
    /// Company record; every column, the key too, is text.
    /// </summary>
    [Serializable]
    public class NVCompany
    {
        public string Id { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string FK_Owner { get; set; }
    }
}
