/*
 * Holds one absence-list row joined with employee, department and organization text, as a property
 * bag with no behavior.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRAbsenceList 
	{
		public  Guid Id { get; set; } 
		/// <summary>
		/// FK_EmployeeId is Guid? while OrganizationID is a non-nullable Guid, so only the employee
		/// reference can be absent.
		/// </summary>
		public  Guid? FK_EmployeeId { get; set; } 
		public  string Note { get; set; } 
		public  string CreateUser { get; set; } 
		public  DateTime CreateDate { get; set; } 
		/// <summary>
		/// Inactive is a plain bool here, so there is no null state to filter out.
		/// </summary>
		public  bool Inactive { get; set; } 
		public  string CRFullName { get; set; } 
		public  string EmployeeCode { get; set; } 
		public  string EmployeeName { get; set; } 
		public  string SubDepartmentName { get; set; } 
		public  string DepartmentName { get; set; } 
		public  string ShortName { get; set; } 
		public  Guid OrganizationID { get; set; }
	}
}
