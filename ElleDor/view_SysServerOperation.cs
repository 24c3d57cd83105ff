/*
 * Holds a serializable pair of an int operation id and its name.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Serializable]
    public class view_SysServerOperation
    {
        public int OperationId { get; set; }
        public string OperationName { get; set; }
    }
}
