/*
 * Serializable record of auto-properties with no logic, holding a path, a file name, creator data
 * and FK_ReferId.
 */
using ElleDor;
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVInventoryItemFile
    {
        public System.Guid InventoryFileId { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// Required, non-nullable Guid.
        /// </summary>
        public System.Guid FK_ReferId { get; set; }
        public string CreateFullName { get; set; }
    }
}
