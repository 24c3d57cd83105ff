/*
 * Holds one business-trip type row with department, master-type and audit name text, as a property
 * bag with no behavior.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRBusinessTripType 
	{
		public  int BusinessTripId { get; set; } 
		public  string BusineesTypeName { get; set; } 
		public  Guid FK_Department { get; set; } 
		/// <summary>
		/// BusinessTripFee is an int, so it holds whole numbers only. An explicit cast from decimal
		/// truncates toward zero, turning 149.9 into 149.
		/// </summary>
		public  int BusinessTripFee { get; set; } 
		/// <summary>
		/// FK_BusinesTripMaster is int?, so it may be null while the non-nullable FK_Department
		/// Guid cannot be.
		/// </summary>
		public  int? FK_BusinesTripMaster { get; set; } 
		public  bool Inactive { get; set; } 
		public  string CreateUser { get; set; } 
		public  DateTime CreateDate { get; set; } 
		public  string ModifyUser { get; set; } 
		public  DateTime? ModifyDate { get; set; } 
		public  string DepartmentName { get; set; } 
		public  string BusinessMasterName { get; set; } 
		public  string CreateFullName { get; set; } 
		public  string ModifyFullName { get; set; }
	}
}
