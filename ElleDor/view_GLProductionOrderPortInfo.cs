/*
 * Carries one port-allocation row for a production order as a plain property bag with no behavior.
 * Id and FK_Order are required Guids, FK_ProductionOrder is a non-nullable Int64, and Quantity is
 * decimal? and stays null when unset.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_GLProductionOrderPortInfo 
	{
		public  Guid Id { get; set; } 
		public  Guid FK_Order { get; set; } 
		public  Int64 FK_ProductionOrder { get; set; } 
		public  decimal? Quantity { get; set; } 
		/// <summary>
		/// FK_ToPort is a string, not a number or Guid, so any match against it is a text
		/// comparison.
		/// </summary>
		public  string FK_ToPort { get; set; } 
		public  string Note { get; set; } 
		public  string ProductName { get; set; } 
		public  string TradeMark { get; set; } 
		public  string LoadingPortName { get; set; } 
		public  string UnLoCode { get; set; }
	}
}
