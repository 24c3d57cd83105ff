/*
 * Holds one volume lookup row: an int id, English and local name strings, and a non-nullable
 * decimal Volume.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_GLProductionOrderVolume 
	{
		public  int VolumeId { get; set; } 
		public  string VolumeName { get; set; } 
		/// <summary>
		/// Inactive is bool? here, unlike the plain bool used by several other rows, so null is
		/// neither active nor inactive.
		/// </summary>
		public  bool? Inactive { get; set; } 
		public  string CreateUser { get; set; } 
		public  DateTime? CreateDate { get; set; } 
		public  string CreateFullName { get; set; } 
		public  decimal Volume { get; set; } 
		public  string VolumeNameEN { get; set; }
	}
}
