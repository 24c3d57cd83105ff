using System;

namespace ElleDor
{
    /// <summary>
    /// Packing lookup with Vietnamese and English names.
    /// </summary>
    [Serializable]
    public class GLOrderPacking
    {
        public int Id { get; set; }
        public string PackingName { get; set; }
        public string PackingNameEN { get; set; }
    }
}
