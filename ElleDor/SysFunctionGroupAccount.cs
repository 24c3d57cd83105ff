/*
 * Serializable membership row pairing the FK_group and FK_AccountObject strings with a join date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysFunctionGroupAccount
    {
        public string FK_group { get; set; }
        public string FK_AccountObject { get; set; }
        public System.DateTime JoinDate { get; set; }
    }
}
