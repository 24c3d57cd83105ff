/*
 * Serializable log of one SQL command: its Guid, the command text, its parameters as one string,
 * the execution time, a user name, a system user and a machine name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysSqlLog
    {
        public System.Guid Id { get; set; }
        public string SqlCommand { get; set; }
        public string Parameters { get; set; }
        public System.DateTime ExecutionTime { get; set; }
        public string Username { get; set; }
        public string SysUser { get; set; }
        public string MachineName { get; set; }
    }
}
