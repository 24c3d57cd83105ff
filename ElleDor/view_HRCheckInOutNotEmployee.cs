/*
 * Holds one check record that carries no employee link, only the machine code, name and location.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRCheckInOutNotEmployee 
	{
		public  int CCCode { get; set; } 
		public  DateTime CheckDateTime { get; set; } 
		public  int MachineCode { get; set; } 
		public  string MachineName { get; set; } 
		public  string Location { get; set; } 
		/// <summary>
		/// IsComming is a plain bool, so every row is one of two directions.
		/// </summary>
		public  bool IsComming { get; set; }
	}
}
