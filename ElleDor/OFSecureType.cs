/*
 * Serializable record with a string Id, a type name, a file extension, an integer encryption type,
 * a text color and an optional sort index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class OFSecureType
    {
        public string Id { get; set; }
        public string TypeName { get; set; }
        public string Extension { get; set; }
        public int EncryptType { get; set; }
        public string TextColor { get; set; }
        /// <summary>
        /// Null means no index is set; LINQ OrderBy on int? places nulls before every number.
        /// </summary>
        public Nullable<int> SortIndex { get; set; }
    }
}
