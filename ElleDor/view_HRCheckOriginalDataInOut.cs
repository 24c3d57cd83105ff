/*
 * Holds one day of raw check data for one employee, spread across thirty fixed slots of time,
 * machine and flag. Each slot n uses three parallel properties, Timen, Machinen and IsComn, and a
 * reader must keep the same n across all three. Slots are reached by name, so a loop over them
 * needs reflection or an explicit mapping. There is no count field, and unused slots simply stay
 * null.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRCheckOriginalDataInOut 
	{
		/// <summary>
		/// EmployeeID is Guid? while CCCode is a non-nullable int, so a row can carry a CCCode with
		/// no employee reference.
		/// </summary>
		public  Guid? EmployeeID { get; set; } 
		public  string ShortCode { get; set; } 
		public  string EmployeeCode { get; set; } 
		public  string EmployeeName { get; set; } 
		public  string SubDepartmentName { get; set; } 
		public  int CCCode { get; set; } 
		/// <summary>
		/// WorkDate is DateTime? and each Timen is TimeSpan?. Combining them as WorkDate.Value.Date
		/// + Time1.Value gives a point in time, for example midnight plus 07:45 gives 07:45 that
		/// day. Both parts must be checked for null first.
		/// </summary>
		public  DateTime? WorkDate { get; set; } 
		/// <summary>
		/// Thu and Reason are free strings, and nothing here ties them to WorkDate.
		/// </summary>
		public  string Thu { get; set; } 
		public  string Reason { get; set; } 
		/// <summary>
		/// Time1, Machine1 and IsCom1 form the first slot, and the same pattern repeats through
		/// slot 30.
		/// </summary>
		public  TimeSpan? Time1 { get; set; } 
		public  string Machine1 { get; set; } 
		/// <summary>
		/// IsComn is int?, while other check rows use a bool IsComming. Moving a value between them
		/// needs an explicit conversion and a rule for null.
		/// </summary>
		public  int? IsCom1 { get; set; } 
		public  TimeSpan? Time2 { get; set; } 
		public  string Machine2 { get; set; } 
		public  int? IsCom2 { get; set; } 
		public  TimeSpan? Time3 { get; set; } 
		public  string Machine3 { get; set; } 
		public  int? IsCom3 { get; set; } 
		public  TimeSpan? Time4 { get; set; } 
		public  string Machine4 { get; set; } 
		public  int? IsCom4 { get; set; } 
		public  TimeSpan? Time5 { get; set; } 
		public  string Machine5 { get; set; } 
		public  int? IsCom5 { get; set; } 
		public  TimeSpan? Time6 { get; set; } 
		public  string Machine6 { get; set; } 
		public  int? IsCom6 { get; set; } 
		public  TimeSpan? Time7 { get; set; } 
		public  string Machine7 { get; set; } 
		public  int? IsCom7 { get; set; } 
		public  TimeSpan? Time8 { get; set; } 
		public  string Machine8 { get; set; } 
		public  int? IsCom8 { get; set; } 
		public  TimeSpan? Time9 { get; set; } 
		public  string Machine9 { get; set; } 
		public  int? IsCom9 { get; set; } 
		public  TimeSpan? Time10 { get; set; } 
		public  string Machine10 { get; set; } 
		public  int? IsCom10 { get; set; } 
		public  TimeSpan? Time11 { get; set; } 
		public  string Machine11 { get; set; } 
		public  int? IsCom11 { get; set; } 
		public  TimeSpan? Time12 { get; set; } 
		public  string Machine12 { get; set; } 
		public  int? IsCom12 { get; set; } 
		public  TimeSpan? Time13 { get; set; } 
		public  string Machine13 { get; set; } 
		public  int? IsCom13 { get; set; } 
		public  TimeSpan? Time14 { get; set; } 
		public  string Machine14 { get; set; } 
		public  int? IsCom14 { get; set; } 
		public  TimeSpan? Time15 { get; set; } 
		public  string Machine15 { get; set; } 
		public  int? IsCom15 { get; set; } 
		public  TimeSpan? Time16 { get; set; } 
		public  string Machine16 { get; set; } 
		public  int? IsCom16 { get; set; } 
		public  TimeSpan? Time17 { get; set; } 
		public  string Machine17 { get; set; } 
		public  int? IsCom17 { get; set; } 
		public  TimeSpan? Time18 { get; set; } 
		public  string Machine18 { get; set; } 
		public  int? IsCom18 { get; set; } 
		public  TimeSpan? Time19 { get; set; } 
		public  string Machine19 { get; set; } 
		public  int? IsCom19 { get; set; } 
		public  TimeSpan? Time20 { get; set; } 
		public  string Machine20 { get; set; } 
		public  int? IsCom20 { get; set; } 
		public  TimeSpan? Time21 { get; set; } 
		public  string Machine21 { get; set; } 
		public  int? IsCom21 { get; set; } 
		public  TimeSpan? Time22 { get; set; } 
		public  string Machine22 { get; set; } 
		public  int? IsCom22 { get; set; } 
		public  TimeSpan? Time23 { get; set; } 
		public  string Machine23 { get; set; } 
		public  int? IsCom23 { get; set; } 
		public  TimeSpan? Time24 { get; set; } 
		public  string Machine24 { get; set; } 
		public  int? IsCom24 { get; set; } 
		public  TimeSpan? Time25 { get; set; } 
		public  string Machine25 { get; set; } 
		public  int? IsCom25 { get; set; } 
		public  TimeSpan? Time26 { get; set; } 
		public  string Machine26 { get; set; } 
		public  int? IsCom26 { get; set; } 
		public  TimeSpan? Time27 { get; set; } 
		public  string Machine27 { get; set; } 
		public  int? IsCom27 { get; set; } 
		public  TimeSpan? Time28 { get; set; } 
		public  string Machine28 { get; set; } 
		public  int? IsCom28 { get; set; } 
		public  TimeSpan? Time29 { get; set; } 
		public  string Machine29 { get; set; } 
		public  int? IsCom29 { get; set; } 
		/// <summary>
		/// Slot 30 is the last one. Holding more readings in a day would need a new Time, Machine
		/// and IsCom property each.
		/// </summary>
		public  TimeSpan? Time30 { get; set; } 
		public  string Machine30 { get; set; } 
		public  int? IsCom30 { get; set; }
	}
}
