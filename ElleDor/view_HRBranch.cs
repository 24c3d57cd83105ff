/*
 * Holds one branch row joined with organization text, as a property bag with no behavior.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRBranch 
	{
		/// <summary>
		/// BranchId is an int key, while FK_HROrgranizaion is a Guid? that may be null.
		/// </summary>
		public  int BranchId { get; set; } 
		/// <summary>
		/// FK_HROrgranizaion keeps this spelling, and name-based binding must match it exactly.
		/// </summary>
		public  Guid? FK_HROrgranizaion { get; set; } 
		public  string ShortCode { get; set; } 
		public  string EmpCode { get; set; } 
		public  string BranchName { get; set; } 
		public  bool Inactive { get; set; } 
		public  string CreateUser { get; set; } 
		public  DateTime CreateDate { get; set; } 
		public  string OGShortCode { get; set; } 
		public  string ShortName { get; set; } 
		public  string OrganizationName { get; set; } 
		public  string CRFullName { get; set; } 
		/// <summary>
		/// MitaCode and MitaComCode are plain strings, and nothing here validates or links them.
		/// </summary>
		public  string MitaCode { get; set; } 
		public  string MitaComCode { get; set; }
	}
}
