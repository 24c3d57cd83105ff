/*
 * Holds one job (CongViec) lookup row with creator and modifier names, as a property bag with no
 * behavior.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRCongViec 
	{
		/// <summary>
		/// CongViecId is the int key, while MaCongViec and TenCongViec are strings that may be
		/// null.
		/// </summary>
		public  int CongViecId { get; set; } 
		public  string MaCongViec { get; set; } 
		public  string TenCongViec { get; set; } 
		public  DateTime CreateDate { get; set; } 
		public  string CreateUser { get; set; } 
		public  DateTime? ModifyDate { get; set; } 
		public  string ModifyUser { get; set; } 
		/// <summary>
		/// Inactive is a plain bool here, so there is no null state to filter out.
		/// </summary>
		public  bool Inactive { get; set; } 
		public  string CRFullName { get; set; } 
		public  string MDFullName { get; set; }
	}
}
