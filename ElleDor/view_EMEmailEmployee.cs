/*
 * Holds one mail account as a single flat object with no logic, together with server, person and
 * organization values. FK_ServerMail is a Guid, the same type as view_EMServerMail.ServerId. The
 * object keeps no reference to a server instance, so its own SMTP, POP and IMAP fields change only
 * when they are set directly.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_EMEmailEmployee
    {

        public Guid Id { get; set; }
        public string FK_AccountObject { get; set; }
        public Guid FK_ServerMail { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string ServerMailName { get; set; }
        public string SmtpUrl { get; set; }
        /// <summary>
        /// The port fields are plain int and the SSL flags are plain bool. When not set they read 0
        /// and false, not null.
        /// </summary>
        public int SmtpPort { get; set; }
        public bool SmtpSSL { get; set; }
        public string PopUrl { get; set; }
        public int PopPort { get; set; }
        public bool PopSSL { get; set; }
        public string ImapUrl { get; set; }
        public int ImapPort { get; set; }
        public bool ImapSSL { get; set; }


        public string FullName { get; set; }
        public string Code { get; set; }
        public string UserName { get; set; }
        public string ShortCode { get; set; }
        public String EmployeeCode { get; set; }
        public Guid? FK_EmployeeTypeID { get; set; }

        public string SubDepartmentName { get; set; }
        public string DepartmentName { get; set; }
        public string ShortName { get; set; }
        public Guid? OrganizationID { get; set; }



        /// <summary>
        /// AutoCheckType and LastCheck are nullable. The class gives no meaning to any
        /// AutoCheckType value and never updates LastCheck itself.
        /// </summary>
        public int? AutoCheckType { get; set; }
        public string SentFolder { get; set; }
        public string InboxFolder { get; set; }
        public DateTime? LastCheck { get; set; }

        public Guid? DepartmentID { get; set; }
        public Guid? SubDepartmentID { get; set; }
        /// <summary>
        /// BranchId is int?, while the department, organization and employee ids around it are
        /// Guid?, so a BranchId cannot be compared with those ids.
        /// </summary>
        public int? BranchId { get; set; }
        public string BranchName { get; set; }
        public Guid? EmployeeID { get; set; }

        public string NickName { get; set; }
        public string CompanyGroup { get; set; }
    }
}
