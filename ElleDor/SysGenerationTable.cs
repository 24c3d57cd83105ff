/*
 * Serializable config row with a Guid id, a key string and a JSON config string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysGenerationTable
    {
        public System.Guid Id { get; set; }
        public string KeyConfig { get; set; }
        public string JsonConfig { get; set; }
    }
}
