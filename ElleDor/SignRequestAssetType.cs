/*
 * Serializable lookup of asset types with an integer id, a type name and a display color string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SignRequestAssetType
    {
        public int Id { get; set; }
        public string TypeName { get; set; }
        public string TypeColor { get; set; }
    }
}
