/*
 * Pairs one customer with a sale in a serializable record, using the Guid FK_CustomerId and the
 * string FK_Sale. Beside them it carries audit data, the customer's contact fields, the sale's
 * names and organization placement, source keys and status values. It has no logic, and readers
 * must treat the nullable members (LastUpdate, GroupSourceId, MasterSourceId, DataType,
 * IsSaleAdmin) as possibly absent.
 */
using System;


namespace ElleDor
{
    [Serializable]
    public class view_CRCustomerSale
    {
        public System.Guid FK_CustomerId { get; set; }
        public string FK_Sale { get; set; }

        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public Nullable<System.DateTime> LastUpdate { get; set; }

        public string CreateFullName { get; set; }

        public string CustomerName { get; set; }
        public string CompanyName { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public string CustomerAddress { get; set; }

        public string CountryName { get; set; }


        public string SaleFullName { get; set; }

        public string SaleNickName { get; set; }

        public string OrganizationName { get; set; }

        public string CompanyShortName { get; set; }

        public string DepartmentName { get; set; }

        public string SubDepartmentName { get; set; }


        public string EmployeeCode { get; set; }

        public string EmployeeName { get; set; }


        public System.Guid? GroupSourceId { get; set; }

        public int? MasterSourceId { get; set; }


        public string NICKNAME { get; set; }

        public string NICKNAMECODE { get; set; }

        /// <summary>
        /// FK_CustomerStatus and FK_Evaluated are non-nullable ints, so a record that never had
        /// them set reads 0 for both.
        /// </summary>
        public int FK_CustomerStatus { get; set; }

        public int FK_Evaluated { get; set; }

        public string CustomerCode { get; set; }

        public string CompanyGroupName { get; set; }

        public string SpamNote { get; set; }
        public int? DataType { get; set; }

        public bool? IsSaleAdmin { get; set; }
    }
}
