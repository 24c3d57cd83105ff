/*
 * Holds one business-trip master-type lookup row with creator and modifier names, as a property
 * bag with no behavior.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRBusinessTripMasterType 
	{
		/// <summary>
		/// BusinessMaterId keeps this spelling, which name-based binding must match exactly.
		/// </summary>
		public  int BusinessMaterId { get; set; } 
		public  string BusinessMasterName { get; set; } 
		/// <summary>
		/// Inactive is bool?, so null is a third state. Filters need == true or == false.
		/// </summary>
		public  bool? Inactive { get; set; } 
		public  string CreateUser { get; set; } 
		public  DateTime CreateDate { get; set; } 
		public  string ModifyUser { get; set; } 
		public  DateTime? ModifyDate { get; set; } 
		public  string CreateFullName { get; set; } 
		public  string ModifyFullName { get; set; }
	}
}
