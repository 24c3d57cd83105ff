/*
 * Holds a serializable flat record of one logged form visit, with the account, machine, time, user
 * names and the controller and action names.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysLogForm
    {
        public System.Guid Id { get; set; }
        public string FK_Account { get; set; }
        public string FK_Form { get; set; }
        /// <summary>
        /// LogTime is non-nullable, so a row built without setting it reads DateTime.MinValue, not
        /// null.
        /// </summary>
        public System.DateTime LogTime { get; set; }
        public string MachineName { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
        public string AcctionName { get; set; }
        public string ControllerName { get; set; }
        public view_SysLogForm()
        {
    
    
        }
    }
}
