/*
 * Input for one payroll deduction: a string deduction type key, an Amount, a note, audit users,
 * row version bytes and the employee key, held as a string rather than a Guid.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRPayrollDeductionLogicInputDto
    {

        public string FK_DeductionTypeID { get; set; }

        public decimal Amount { get; set; }

        public string Note { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

        public string FK_EmployeeId { get; set; }

    }
}
