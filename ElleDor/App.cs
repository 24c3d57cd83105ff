using System;

namespace ElleDor
{
    /// <summary>
    /// One app whose releases are kept in AppVersion (FK_App).
    /// </summary>
    [Serializable]
    public class App
    {
        public int Id { get; set; }
        public string AppKey { get; set; }
        public string PackageName { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }
}
