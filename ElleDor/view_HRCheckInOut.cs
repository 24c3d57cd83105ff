/*
 * Holds one check-in or check-out record for an employee as a property bag with no behavior.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRCheckInOut 
	{
		public  Guid Id { get; set; } 
		public  int CCCode { get; set; } 
		public  DateTime CheckDateTime { get; set; } 
		public  int MachineCode { get; set; } 
		/// <summary>
		/// IsComming is a plain bool while IsDelete is bool?. A filter on IsDelete needs != true if
		/// it is to keep rows where the value is null.
		/// </summary>
		public  bool IsComming { get; set; } 
		public  Guid EmployeeID { get; set; } 
		public  string CheckType { get; set; } 
		public  bool? IsDelete { get; set; } 
		public  string EmployeeName { get; set; } 
		public  string ShortCode { get; set; } 
		public  string EmployeeCode { get; set; }
	}
}
