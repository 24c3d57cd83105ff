/*
 * Holds the lookup lists that an employee record draws on, such as positions, banks,
 * organizations, contract and document types, managers, and branch, department, sub-department and
 * team views, as plain settable properties with no logic of their own.
 */
using ElleDor;
using System.Collections.Generic;

namespace TalneTor.Logic
{
    public class HREmployeeLogicMaster
    {
        public List<HRPosition> Positions { get; set; }
        public List<HRBank> Banks { get; set; }
        public List<HREmployeeType> EmployeeTypes { get; set; }
        public List<HROrganization> Companies { get; set; }
        public List<HRPaymentType> PaymentTypes { get; set; }
        public List<HRContractType> ContractTypes { get; set; }
        public List<HRDocumentType> DocumentTypes { get; set; }
        public List<HRPayrollAllowanceType> AllowanceTypes { get; set; }
        /// <summary>
        /// Managers are held as employee view rows, not as a separate manager type.
        /// </summary>
        public List<view_HREmployee> Managers { get; set; }
        public List<HREthnicGroup> EthnicGroups { get; set; }
        public List<HRMaritalStatus> MaritalStatuses { get; set; }
        public List<view_HRBranch> Branches { get; set; }
        public List<view_HRDepartment> Departments { get; set; }
        public List<view_HRSubDepartment> SubDepartments { get; set; }
        public List<view_HRTeam> Teams { get; set; }
        public List<HRCongViec> CongViecs { get; set; }
        /// <summary>
        /// The constructor sets nothing, so every list stays null until a caller assigns it, and
        /// code that reads these properties must fill or null-check them first.
        /// </summary>
        public HREmployeeLogicMaster() { }

    }
}
