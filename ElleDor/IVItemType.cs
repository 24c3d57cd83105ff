/*
 * A serializable lookup row holding an int Id with a TypeName and a Color string.
 */
using System;

namespace ElleDor
{
    #region [Bang IVItemType]
    [Serializable]
    public class IVItemType
    {
        public int Id { get; set; }
        public string TypeName { get; set; }
        public string Color { get; set; }
    }
    #endregion
}
