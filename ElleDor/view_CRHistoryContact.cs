/*
 * Holds one contact-history entry as a serializable record: its Guid key and name, audit users and
 * dates, notes, and an optional customer key, contact-method key, count and RefId. Customer
 * details and display texts for status, evaluation, social channel, contact method, team and
 * organization follow. StatusType is the only non-nullable number, so it reads 0 when unset, while
 * the other ids and CntFile stay null.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRHistoryContact
    {
        public System.Guid HistoryContactId { get; set; }
        public string HistoryContactName { get; set; }

        public string CreateUser { get; set; }
        public System.DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string Notes { get; set; }
        public Guid? FK_CustomerId { get; set; }
        public int? FK_ContactMethod { get; set; }
        public int? ContactCount { get; set; }
        public string RefId { get; set; }

        public string CreateFullName { get; set; }

        public string ModifyFullName { get; set; }

        public string CustomerName { get; set; }
        /// <summary>
        /// Note is a separate property from Notes above, and this class does not tie the two to
        /// each other.
        /// </summary>
        public string Note { get; set; }
        public string CustomerCode { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }

        public string StatusColor { get; set; }

        public string EvaluateColor { get; set; }

        public string NICKNAMECODE { get; set; }



        public string DataSourceName { get; set; }


        public string StatusName { get; set; }

        public int StatusType { get; set; }

        public int? EvaluteId { get; set; }
        public string EvaluteName { get; set; }

        public int? SocialId { get; set; }
        public string SocialName { get; set; }
        public string ContactMethodName { get; set; }
        public string ContactMethodColor { get; set; }

        public string ContactMethodCode { get; set; }

        public Guid? SubDepartmentID { get; set; }

        public Guid? DepartmentID { get; set; }

        public Guid? OrganizationID { get; set; }

        public string SalesTeam { get; set; }

        public string CompanyGroup { get; set; }

        public int? CntFile { get; set; }
    }
}
