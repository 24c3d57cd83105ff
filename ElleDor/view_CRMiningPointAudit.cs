/*
 * Holds one serializable row that combines an employee's identity and organization names, a
 * nullable TotalCustomer, seven non-nullable int counts and a nullable TotalPoint. It also carries
 * customer fields with their own PointOfCustomer and two nullable flags.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRMiningPointAudit
    {
        public string Id { get; set; }

        public string EmployeeCode { get; set; }
        public string NICKNAME { get; set; }
        public string NICKNAMECODE { get; set; }
        public string ShortName { get; set; }
        public string BranchName { get; set; }
        public string DepartmentName { get; set; }
        public string SubDepartmentName { get; set; }

        public int? TotalCustomer { get; set; }

        /// <summary>
        /// These seven counts are plain ints and read 0 when unset. TotalPoint is a separate
        /// decimal?, and nothing here derives it from them.
        /// </summary>
        public int Khac { get; set; }
        public int SendMail { get; set; }
        public int SendSMS { get; set; }
        public int Call { get; set; }
        public int Whatsapp { get; set; }
        public int Wechat { get; set; }
        public int ThaoTac { get; set; }

        public decimal? TotalPoint { get; set; }
        public string Email { get; set; }

        public string Phone { get; set; }

        public string CustomerDataCode { get; set; }
        public string CustomerName { get; set; }

        public bool? isPhanHoi { get; set; }
        public string Note { get; set; }
        public decimal? PointOfCustomer { get; set; }
        public bool? isNhapDuLieu { get; set; }
    }
}
