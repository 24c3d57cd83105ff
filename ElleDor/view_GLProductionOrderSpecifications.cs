/*
 * Holds one specification lookup row, with an int id and a non-nullable decimal Specification that
 * reads as 0 when unset.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_GLProductionOrderSpecifications 
	{
		public  int SpecificationId { get; set; } 
		public  decimal Specification { get; set; } 
		/// <summary>
		/// Inactive is bool?, so null is a third state. Filters must test == true or == false,
		/// because ! on bool? yields bool?.
		/// </summary>
		public  bool? Inactive { get; set; } 
		public  string CreateUser { get; set; } 
		public  DateTime? CreateDate { get; set; } 
		public  string CreateFullName { get; set; }
	}
}
