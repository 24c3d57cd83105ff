/*
 * Holds the same contact-history entry as view_CRHistoryContact in serializable form, but without
 * NICKNAMECODE, SubDepartmentID, DepartmentID, OrganizationID or CompanyGroup. The shared
 * properties keep the same names and types, so values can be copied one by one between the two
 * classes. No code here does that copying or keeps the two classes in step when one of them
 * changes.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRHistoryContactWeb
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
        public string Note { get; set; }
        public string CustomerCode { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }

        public string StatusColor { get; set; }

        public string EvaluateColor { get; set; }

        public string DataSourceName { get; set; }


        public string StatusName { get; set; }

        /// <summary>
        /// StatusType is the only non-nullable number in this class and reads 0 when unset.
        /// </summary>
        public int StatusType { get; set; }

        public int? EvaluteId { get; set; }
        public string EvaluteName { get; set; }

        public int? SocialId { get; set; }
        public string SocialName { get; set; }
        public string ContactMethodName { get; set; }
        public string ContactMethodColor { get; set; }

        public string ContactMethodCode { get; set; }

        public string SalesTeam { get; set; }

        public int? CntFile { get; set; }
    }

}
