/*
 * Serializable property bag with a nullable Id, a nullable Inactive flag and three string fields;
 * it has no behavior or validation.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRDataTransfer
    /// </summary>
    [Serializable]
    public class view_HRDataTransfer
    {
        public Guid? Id { get; set; }
        public string DataConnection { get; set; }
        public string DataName { get; set; }
        public bool? Inactive { get; set; }
        public string ConvertMaMay { get; set; }
    }
}
