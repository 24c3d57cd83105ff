/*
 * Serializable log row holding its Guid, account and form strings, a log time and a machine name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysLogForm
    {
        public System.Guid Id { get; set; }
        public string FK_Account { get; set; }
        public string FK_Form { get; set; }
        public System.DateTime LogTime { get; set; }
        public string MachineName { get; set; }
    }
}
