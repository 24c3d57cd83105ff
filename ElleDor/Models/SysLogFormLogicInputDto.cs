/*
 * Holds one log entry of an account opening a form: the entry's Id, the account, the form, the
 * time and the machine name.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// SysLogFormLogicInputDto
    /// </summary>
    public class SysLogFormLogicInputDto
    {
        public Guid Id { get; set; }
        public string FK_Account { get; set; }
        public string FK_Form { get; set; }
        public DateTime LogTime { get; set; }
        public string MachineName { get; set; }

    }
}
