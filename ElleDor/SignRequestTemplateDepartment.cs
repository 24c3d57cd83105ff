/*
 * Serializable row pairing a department Guid with an integer template id, holding a sort index and
 * a per-asset signing flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SignRequestTemplateDepartment
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_Department { get; set; }
        public int FK_Template { get; set; }
        public int SortIndex { get; set; }
        public bool SignPerAsset { get; set; }
    }
}
