/*
 * Serializable lookup pairing an integer operation id with its name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysServerOperation
    {
        public int OperationId { get; set; }
        public string OperationName { get; set; }
    }
}
