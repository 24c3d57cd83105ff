/*
 * Holds one history entry for an edit to a check-in/out record, with the employee, department and
 * branch text alongside.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRCheckInOutHistory 
	{
		public  Guid Id { get; set; } 
		public  Guid? FK_CheckInOut { get; set; } 
		/// <summary>
		/// Action is an int?, and nothing here maps its numbers to meanings. LoaiThaoTac is a
		/// separate string that is not derived from it.
		/// </summary>
		public  int? Action { get; set; } 
		public  string AccountUser { get; set; } 
		public  DateTime ActionDate { get; set; } 
		/// <summary>
		/// BeforeValue and AfterValue are DateTime? and can each be null independently.
		/// CheckDateTime is a non-nullable DateTime that reads as MinValue when unset.
		/// </summary>
		public  DateTime? BeforeValue { get; set; } 
		public  DateTime? AfterValue { get; set; } 
		public  string FullName { get; set; } 
		public  bool IsComming { get; set; } 
		public  string ShortCode { get; set; } 
		public  string EmployeeCode { get; set; } 
		public  string EmployeeName { get; set; } 
		public  string SubDepartmentName { get; set; } 
		public  string DepartmentName { get; set; } 
		public  string BranchName { get; set; } 
		public  string ShortName { get; set; } 
		public  string LoaiThaoTac { get; set; } 
		public  DateTime CheckDateTime { get; set; }
	}
}
