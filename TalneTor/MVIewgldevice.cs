/*
 * Reads rows of the view_GLDevice view in a caller-given schema through an injected IDataContext
 * and returns them as a raw DataTable, a list of view_GLDevice objects or a single object. Every
 * method builds its SELECT text by concatenating the schema, the bracketed view name and, where
 * given, the caller's condition, then hands it with any parameters to the context. The full-row
 * methods copy columns into properties by hand and skip DBNull values, while the Limit methods let
 * the caller pick the columns and leave mapping to the ToList and ToObject extensions. The context
 * is the only shared state, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
	
namespace TalneTor
{
	/// <summary>
	/// Nothing is cached between calls, so each call reads the view again through the context.
	/// </summary>
	public class MVIewgldevice: IVIewgldevice 
	{
		/// <summary>
		/// Set once in the constructor, and every query in the class goes through it.
		/// </summary>
		private IDataContext _dataContext;
		
		public MVIewgldevice(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		#region Public Functions for Get DataTable
		
		/// <summary>
		/// Get Infomation of view_GLDevice by getAll function
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			
			try
			{
				// Returns the table exactly as the context builds it, with every column of the
				// view and no filter or parameters.
				return _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_GLDevice]"));
			}
			catch
			{
				// A bare throw rethrows the original exception with its stack trace, so callers
				// see the same failure that GetData raised.
				throw; 
			}
			
		}
		
		/// <summary>
		/// view_GLDevice by getAll function
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition is raw SQL appended after a space, for example a WHERE or ORDER BY
				// clause; there is no alias A here, so it must use bare column names, and the
				// parameters go to GetData for any placeholders it contains.
				return _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_GLDevice] ", condition), parameters);
			}
			catch
			{
				throw; 
			}
		}
		#endregion 
		#region Public Functions for Get List of Object
		/// <summary>
		/// Get List of view_GLDevice by getAll function
		/// </summary>
		public List<view_GLDevice> GetListObject(string schema)
		{
			try
			{
				// Selects every column, so each column named in the mapping below exists in the
				// table.
				DataTable table = _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_GLDevice]"));
				List<view_GLDevice> list = new List<view_GLDevice>();
				view_GLDevice item;
 				
				// One object per row, in the order the query returned them.
				foreach (DataRow row in table.Rows) 
				{
					item  = new view_GLDevice();
					// Reading a column that is not in the table makes the DataRow indexer throw
					// ArgumentException, and a DBNull value leaves the property at its default.
					// Convert.ToInt32 rounds half to even, so a stored 2.5 becomes 2, and a value
					// outside the Int32 range throws OverflowException.
					if (row["DeviceId"] != null && row["DeviceId"] != System.DBNull.Value) {item.DeviceId = Convert.ToInt32(row["DeviceId"]);}
					if (row["DeviceName"] != null && row["DeviceName"] != System.DBNull.Value) {item.DeviceName = Convert.ToString(row["DeviceName"]);}
					if (row["FK_GateWayId"] != null && row["FK_GateWayId"] != System.DBNull.Value) {item.FK_GateWayId = Convert.ToInt32(row["FK_GateWayId"]);}
					if (row["LastRPM"] != null && row["LastRPM"] != System.DBNull.Value) {item.LastRPM = Convert.ToInt32(row["LastRPM"]);}
					if (row["LastCount"] != null && row["LastCount"] != System.DBNull.Value) {item.LastCount = Convert.ToInt32(row["LastCount"]);}
					if (row["LastQC"] != null && row["LastQC"] != System.DBNull.Value) {item.LastQC = Convert.ToInt32(row["LastQC"]);}
					if (row["LastTherminal"] != null && row["LastTherminal"] != System.DBNull.Value) {item.LastTherminal = Convert.ToDecimal(row["LastTherminal"]);}
					// Convert.ToBoolean maps a numeric 0 to false and any other number to true,
					// and accepts the strings "True" and "False".
					if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value) {item.Inactive = Convert.ToBoolean(row["Inactive"]);}
					if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value) {item.CreateUser = Convert.ToString(row["CreateUser"]);}
					if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value) {item.CreateDate = Convert.ToDateTime(row["CreateDate"]);}
					if (row["MofifyUser"] != null && row["MofifyUser"] != System.DBNull.Value) {item.MofifyUser = Convert.ToString(row["MofifyUser"]);}
					if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value) {item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);}
					if (row["GateWayName"] != null && row["GateWayName"] != System.DBNull.Value) {item.GateWayName = Convert.ToString(row["GateWayName"]);}
					if (row["FactoryName"] != null && row["FactoryName"] != System.DBNull.Value) {item.FactoryName = Convert.ToString(row["FactoryName"]);}
					if (row["CRFullName"] != null && row["CRFullName"] != System.DBNull.Value) {item.CRFullName = Convert.ToString(row["CRFullName"]);}
					if (row["MDFullName"] != null && row["MDFullName"] != System.DBNull.Value) {item.MDFullName = Convert.ToString(row["MDFullName"]);}
					if (row["FK_GLine"] != null && row["FK_GLine"] != System.DBNull.Value) {item.FK_GLine = Convert.ToString(row["FK_GLine"]);}
					if (row["LineName"] != null && row["LineName"] != System.DBNull.Value) {item.LineName = Convert.ToString(row["LineName"]);}
					list.Add(item);
				}
				// An empty result gives an empty list, not null.
				return list;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Get List of view_GLDevice by getAll function
		/// </summary>
		public List<view_GLDevice> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The view is aliased as A, so the condition can refer to columns as A.DeviceId,
				// and A.* still returns every column that the mapping reads.
				DataTable table = _dataContext.GetData(string.Concat("SELECT A.* FROM " ,schema, ".[view_GLDevice] A ", condition), parameters);
				List<view_GLDevice> list = new List<view_GLDevice>();
				view_GLDevice item;
				
				foreach (DataRow row in table.Rows) 
				{
					item = new view_GLDevice();
					// This mapping repeats the one in the overload without a condition, so a
					// column added to the view has to be mapped in both places and in GetObject.
					if (row["DeviceId"] != null && row["DeviceId"] != System.DBNull.Value) {item.DeviceId = Convert.ToInt32(row["DeviceId"]);}
					if (row["DeviceName"] != null && row["DeviceName"] != System.DBNull.Value) {item.DeviceName = Convert.ToString(row["DeviceName"]);}
					if (row["FK_GateWayId"] != null && row["FK_GateWayId"] != System.DBNull.Value) {item.FK_GateWayId = Convert.ToInt32(row["FK_GateWayId"]);}
					if (row["LastRPM"] != null && row["LastRPM"] != System.DBNull.Value) {item.LastRPM = Convert.ToInt32(row["LastRPM"]);}
					if (row["LastCount"] != null && row["LastCount"] != System.DBNull.Value) {item.LastCount = Convert.ToInt32(row["LastCount"]);}
					if (row["LastQC"] != null && row["LastQC"] != System.DBNull.Value) {item.LastQC = Convert.ToInt32(row["LastQC"]);}
					if (row["LastTherminal"] != null && row["LastTherminal"] != System.DBNull.Value) {item.LastTherminal = Convert.ToDecimal(row["LastTherminal"]);}
					if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value) {item.Inactive = Convert.ToBoolean(row["Inactive"]);}
					if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value) {item.CreateUser = Convert.ToString(row["CreateUser"]);}
					if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value) {item.CreateDate = Convert.ToDateTime(row["CreateDate"]);}
					if (row["MofifyUser"] != null && row["MofifyUser"] != System.DBNull.Value) {item.MofifyUser = Convert.ToString(row["MofifyUser"]);}
					if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value) {item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);}
					if (row["GateWayName"] != null && row["GateWayName"] != System.DBNull.Value) {item.GateWayName = Convert.ToString(row["GateWayName"]);}
					if (row["FactoryName"] != null && row["FactoryName"] != System.DBNull.Value) {item.FactoryName = Convert.ToString(row["FactoryName"]);}
					if (row["CRFullName"] != null && row["CRFullName"] != System.DBNull.Value) {item.CRFullName = Convert.ToString(row["CRFullName"]);}
					if (row["MDFullName"] != null && row["MDFullName"] != System.DBNull.Value) {item.MDFullName = Convert.ToString(row["MDFullName"]);}
					if (row["FK_GLine"] != null && row["FK_GLine"] != System.DBNull.Value) {item.FK_GLine = Convert.ToString(row["FK_GLine"]);}
					if (row["LineName"] != null && row["LineName"] != System.DBNull.Value) {item.LineName = Convert.ToString(row["LineName"]);}
					list.Add(item);
				}
				
				return list;
			}
			catch 
			{
				throw;
			}
			
		}
		
		#endregion
		#region Public Functions to Get Limit Rows
		
		/// <summary>
		/// Get List of view_GLDevice with limit rows
		/// </summary>
		public List<view_GLDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			
			try
			{
				DataTable table = new DataTable();
				// A take of zero or less fetches the whole result through GetData and ignores
				// skip. With take 0 and skip 50, every matching row comes back.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					table = _dataContext.GetData(string.Concat("SELECT ", columns, " FROM ", schema, ".[view_GLDevice] A ", condition), parameters);
				}
				else
				{
					// The context takes skip before take, so skip 20 and take 10 asks GetDataRows
					// for the ten rows after the first twenty of the result.
					table = _dataContext.GetDataRows(string.Concat("SELECT ", columns, " FROM ", schema, ".[view_GLDevice] A ", condition), skip, take, parameters);
				}	
				// Only the columns named by the caller reach ToList, and the hand-written column
				// mapping above is not used on this path.
				return table.ToList<view_GLDevice>();
				
			}
			catch
			{
				throw;
			}
			
		}
		
		#endregion
		
		#region Public Functions for method Get Object
		
		/// <summary>
		/// Get a object of view_GLDevice
		/// </summary>
		public view_GLDevice GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable table = _dataContext.GetData(string.Concat("SELECT A.* FROM " , schema, ".[view_GLDevice] A ", condition), parameters);
				// No matching row gives null rather than an empty object, so callers must check
				// the result.
				if (table.Rows.Count > 0)
				{
					view_GLDevice item = new view_GLDevice();
					// The loop runs at most once because of the break, so only the first row is
					// mapped and the condition decides which row that is.
					foreach (DataRow row in table.Rows) 
					{
						if (row["DeviceId"] != null && row["DeviceId"] != System.DBNull.Value) {item.DeviceId = Convert.ToInt32(row["DeviceId"]);}
						if (row["DeviceName"] != null && row["DeviceName"] != System.DBNull.Value) {item.DeviceName = Convert.ToString(row["DeviceName"]);}
						if (row["FK_GateWayId"] != null && row["FK_GateWayId"] != System.DBNull.Value) {item.FK_GateWayId = Convert.ToInt32(row["FK_GateWayId"]);}
						if (row["LastRPM"] != null && row["LastRPM"] != System.DBNull.Value) {item.LastRPM = Convert.ToInt32(row["LastRPM"]);}
						if (row["LastCount"] != null && row["LastCount"] != System.DBNull.Value) {item.LastCount = Convert.ToInt32(row["LastCount"]);}
						if (row["LastQC"] != null && row["LastQC"] != System.DBNull.Value) {item.LastQC = Convert.ToInt32(row["LastQC"]);}
						if (row["LastTherminal"] != null && row["LastTherminal"] != System.DBNull.Value) {item.LastTherminal = Convert.ToDecimal(row["LastTherminal"]);}
						if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value) {item.Inactive = Convert.ToBoolean(row["Inactive"]);}
						if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value) {item.CreateUser = Convert.ToString(row["CreateUser"]);}
						if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value) {item.CreateDate = Convert.ToDateTime(row["CreateDate"]);}
						if (row["MofifyUser"] != null && row["MofifyUser"] != System.DBNull.Value) {item.MofifyUser = Convert.ToString(row["MofifyUser"]);}
						if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value) {item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);}
						if (row["GateWayName"] != null && row["GateWayName"] != System.DBNull.Value) {item.GateWayName = Convert.ToString(row["GateWayName"]);}
						if (row["FactoryName"] != null && row["FactoryName"] != System.DBNull.Value) {item.FactoryName = Convert.ToString(row["FactoryName"]);}
						if (row["CRFullName"] != null && row["CRFullName"] != System.DBNull.Value) {item.CRFullName = Convert.ToString(row["CRFullName"]);}
						if (row["MDFullName"] != null && row["MDFullName"] != System.DBNull.Value) {item.MDFullName = Convert.ToString(row["MDFullName"]);}
						if (row["FK_GLine"] != null && row["FK_GLine"] != System.DBNull.Value) {item.FK_GLine = Convert.ToString(row["FK_GLine"]);}
						if (row["LineName"] != null && row["LineName"] != System.DBNull.Value) {item.LineName = Convert.ToString(row["LineName"]);}
						break;
					}
					return item;
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Get a limit of view_GLDevice
		/// </summary>
		public view_GLDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// The caller chooses the column list, so the returned object carries only what was
				// selected.
				DataTable table = _dataContext.GetData(string.Concat("SELECT ", columns, " FROM ", schema, ".[view_GLDevice] A ", condition), parameters);
				if (table.Rows.Count > 0)
				{
					// With at least one row present, turning the table into a view_GLDevice is
					// left to the ToObject extension.
					return table.ToObject<view_GLDevice>();		
				}
				// An empty result gives null here too, as in GetObject.
				return null;
			}
			catch 
			{
				throw;
			}
		}
			
		#endregion

	}
}
