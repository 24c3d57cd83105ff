/*
 * Reads rows of the view_GLDeviceOrder view in a caller-given schema through an injected
 * IDataContext and returns them as a DataTable, a list of view_GLDeviceOrder objects or a single
 * object. Each method concatenates the schema, the bracketed view name and an optional condition
 * into a SELECT, passes it with any parameters to the context, and rethrows failures unchanged.
 * The full-row methods copy columns by hand and skip DBNull values. The Limit methods take a
 * caller-chosen column list, can page through GetDataRows, and map with the ToList and ToObject
 * extensions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
	
namespace TalneTor
{
	/// <summary>
	/// The only state is the injected context, and results are read fresh on every call.
	/// </summary>
	public class MVIewgldeviceorder: IVIewgldeviceorder 
	{
		/// <summary>
		/// Assigned in the constructor and used by every query.
		/// </summary>
		private IDataContext _dataContext;
		
		public MVIewgldeviceorder(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		#region Public Functions for Get DataTable
		
		/// <summary>
		/// Get Infomation of view_GLDeviceOrder by getAll function
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			
			try
			{
				// Returns every column of the view unfiltered, with no parameters.
				return _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_GLDeviceOrder]"));
			}
			catch
			{
				throw; 
			}
			
		}
		
		/// <summary>
		/// view_GLDeviceOrder by getAll function
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition follows the view name with no alias, so it must name columns
				// without an A prefix; the parameters are passed to GetData for its placeholders.
				return _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_GLDeviceOrder] ", condition), parameters);
			}
			catch
			{
				throw; 
			}
		}
		#endregion 
		#region Public Functions for Get List of Object
		/// <summary>
		/// Get List of view_GLDeviceOrder by getAll function
		/// </summary>
		public List<view_GLDeviceOrder> GetListObject(string schema)
		{
			try
			{
				// SELECT * supplies every column that the mapping reads, since an absent column
				// would make the row indexer throw.
				DataTable table = _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_GLDeviceOrder]"));
				List<view_GLDeviceOrder> list = new List<view_GLDeviceOrder>();
				view_GLDeviceOrder item;
 				
				// Builds one object per returned row and keeps the query's row order.
				foreach (DataRow row in table.Rows) 
				{
					item  = new view_GLDeviceOrder();
					// DeviceOrderId is unboxed with a cast rather than converted, so the column
					// value must already be a Guid or the cast throws InvalidCastException.
					if (row["DeviceOrderId"] != null && row["DeviceOrderId"] != System.DBNull.Value) {item.DeviceOrderId = (Guid)row["DeviceOrderId"];}
					// Each column is copied only when it holds a value, and a DBNull leaves the
					// property at its default. Convert.ToInt32 turns a stored 7.5 into 8 by
					// rounding half to even.
					if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != System.DBNull.Value) {item.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);}
					if (row["FK_OrderId"] != null && row["FK_OrderId"] != System.DBNull.Value) {item.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);}
					if (row["StartTime"] != null && row["StartTime"] != System.DBNull.Value) {item.StartTime = Convert.ToDateTime(row["StartTime"]);}
					if (row["EndTime"] != null && row["EndTime"] != System.DBNull.Value) {item.EndTime = Convert.ToDateTime(row["EndTime"]);}
					// A numeric IsActive of 0 maps to false, and any other number maps to true.
					if (row["IsActive"] != null && row["IsActive"] != System.DBNull.Value) {item.IsActive = Convert.ToBoolean(row["IsActive"]);}
					if (row["CurrentCountIn"] != null && row["CurrentCountIn"] != System.DBNull.Value) {item.CurrentCountIn = Convert.ToInt32(row["CurrentCountIn"]);}
					if (row["CurrentCountOut"] != null && row["CurrentCountOut"] != System.DBNull.Value) {item.CurrentCountOut = Convert.ToInt32(row["CurrentCountOut"]);}
					if (row["TargetCount"] != null && row["TargetCount"] != System.DBNull.Value) {item.TargetCount = Convert.ToInt32(row["TargetCount"]);}
					if (row["LastUpdate"] != null && row["LastUpdate"] != System.DBNull.Value) {item.LastUpdate = Convert.ToDateTime(row["LastUpdate"]);}
					if (row["SoPi"] != null && row["SoPi"] != System.DBNull.Value) {item.SoPi = Convert.ToString(row["SoPi"]);}
					if (row["TargetQuantity"] != null && row["TargetQuantity"] != System.DBNull.Value) {item.TargetQuantity = Convert.ToInt32(row["TargetQuantity"]);}
					if (row["DeviceName"] != null && row["DeviceName"] != System.DBNull.Value) {item.DeviceName = Convert.ToString(row["DeviceName"]);}
					list.Add(item);
				}
				// No rows gives an empty list.
				return list;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Get List of view_GLDeviceOrder by getAll function
		/// </summary>
		public List<view_GLDeviceOrder> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Aliasing the view as A lets the condition use names such as A.FK_DeviceId, and
				// A.* keeps every column needed for the mapping.
				DataTable table = _dataContext.GetData(string.Concat("SELECT A.* FROM " ,schema, ".[view_GLDeviceOrder] A ", condition), parameters);
				List<view_GLDeviceOrder> list = new List<view_GLDeviceOrder>();
				view_GLDeviceOrder item;
				
				foreach (DataRow row in table.Rows) 
				{
					item = new view_GLDeviceOrder();
					// The same column list is mapped in the other list overload and in GetObject,
					// and these mappings must change together.
					if (row["DeviceOrderId"] != null && row["DeviceOrderId"] != System.DBNull.Value) {item.DeviceOrderId = (Guid)row["DeviceOrderId"];}
					if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != System.DBNull.Value) {item.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);}
					if (row["FK_OrderId"] != null && row["FK_OrderId"] != System.DBNull.Value) {item.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);}
					if (row["StartTime"] != null && row["StartTime"] != System.DBNull.Value) {item.StartTime = Convert.ToDateTime(row["StartTime"]);}
					if (row["EndTime"] != null && row["EndTime"] != System.DBNull.Value) {item.EndTime = Convert.ToDateTime(row["EndTime"]);}
					if (row["IsActive"] != null && row["IsActive"] != System.DBNull.Value) {item.IsActive = Convert.ToBoolean(row["IsActive"]);}
					if (row["CurrentCountIn"] != null && row["CurrentCountIn"] != System.DBNull.Value) {item.CurrentCountIn = Convert.ToInt32(row["CurrentCountIn"]);}
					if (row["CurrentCountOut"] != null && row["CurrentCountOut"] != System.DBNull.Value) {item.CurrentCountOut = Convert.ToInt32(row["CurrentCountOut"]);}
					if (row["TargetCount"] != null && row["TargetCount"] != System.DBNull.Value) {item.TargetCount = Convert.ToInt32(row["TargetCount"]);}
					if (row["LastUpdate"] != null && row["LastUpdate"] != System.DBNull.Value) {item.LastUpdate = Convert.ToDateTime(row["LastUpdate"]);}
					if (row["SoPi"] != null && row["SoPi"] != System.DBNull.Value) {item.SoPi = Convert.ToString(row["SoPi"]);}
					if (row["TargetQuantity"] != null && row["TargetQuantity"] != System.DBNull.Value) {item.TargetQuantity = Convert.ToInt32(row["TargetQuantity"]);}
					if (row["DeviceName"] != null && row["DeviceName"] != System.DBNull.Value) {item.DeviceName = Convert.ToString(row["DeviceName"]);}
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
		/// Get List of view_GLDeviceOrder with limit rows
		/// </summary>
		public List<view_GLDeviceOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			
			try
			{
				DataTable table = new DataTable();
				// When take is zero or negative, skip is ignored and every matching row is
				// fetched, so take 0 with skip 30 returns all rows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					table = _dataContext.GetData(string.Concat("SELECT ", columns, " FROM ", schema, ".[view_GLDeviceOrder] A ", condition), parameters);
				}
				else
				{
					// Skip is passed before take; skip 0 with take 25 asks the context for the
					// first twenty-five rows.
					table = _dataContext.GetDataRows(string.Concat("SELECT ", columns, " FROM ", schema, ".[view_GLDeviceOrder] A ", condition), skip, take, parameters);
				}	
				// ToList receives only the columns the caller selected, not the hand-mapped set
				// used by the other methods.
				return table.ToList<view_GLDeviceOrder>();
				
			}
			catch
			{
				throw;
			}
			
		}
		
		#endregion
		
		#region Public Functions for method Get Object
		
		/// <summary>
		/// Get a object of view_GLDeviceOrder
		/// </summary>
		public view_GLDeviceOrder GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable table = _dataContext.GetData(string.Concat("SELECT A.* FROM " , schema, ".[view_GLDeviceOrder] A ", condition), parameters);
				// An empty result falls through to return null.
				if (table.Rows.Count > 0)
				{
					view_GLDeviceOrder item = new view_GLDeviceOrder();
					// The break ends the loop after the first row, so later matches are ignored
					// and any ordering has to come from the condition.
					foreach (DataRow row in table.Rows) 
					{
						if (row["DeviceOrderId"] != null && row["DeviceOrderId"] != System.DBNull.Value) {item.DeviceOrderId = (Guid)row["DeviceOrderId"];}
						if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != System.DBNull.Value) {item.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);}
						if (row["FK_OrderId"] != null && row["FK_OrderId"] != System.DBNull.Value) {item.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);}
						if (row["StartTime"] != null && row["StartTime"] != System.DBNull.Value) {item.StartTime = Convert.ToDateTime(row["StartTime"]);}
						if (row["EndTime"] != null && row["EndTime"] != System.DBNull.Value) {item.EndTime = Convert.ToDateTime(row["EndTime"]);}
						if (row["IsActive"] != null && row["IsActive"] != System.DBNull.Value) {item.IsActive = Convert.ToBoolean(row["IsActive"]);}
						if (row["CurrentCountIn"] != null && row["CurrentCountIn"] != System.DBNull.Value) {item.CurrentCountIn = Convert.ToInt32(row["CurrentCountIn"]);}
						if (row["CurrentCountOut"] != null && row["CurrentCountOut"] != System.DBNull.Value) {item.CurrentCountOut = Convert.ToInt32(row["CurrentCountOut"]);}
						if (row["TargetCount"] != null && row["TargetCount"] != System.DBNull.Value) {item.TargetCount = Convert.ToInt32(row["TargetCount"]);}
						if (row["LastUpdate"] != null && row["LastUpdate"] != System.DBNull.Value) {item.LastUpdate = Convert.ToDateTime(row["LastUpdate"]);}
						if (row["SoPi"] != null && row["SoPi"] != System.DBNull.Value) {item.SoPi = Convert.ToString(row["SoPi"]);}
						if (row["TargetQuantity"] != null && row["TargetQuantity"] != System.DBNull.Value) {item.TargetQuantity = Convert.ToInt32(row["TargetQuantity"]);}
						if (row["DeviceName"] != null && row["DeviceName"] != System.DBNull.Value) {item.DeviceName = Convert.ToString(row["DeviceName"]);}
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
		/// Get a limit of view_GLDeviceOrder
		/// </summary>
		public view_GLDeviceOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// The caller's column list decides which values the result can hold.
				DataTable table = _dataContext.GetData(string.Concat("SELECT ", columns, " FROM ", schema, ".[view_GLDeviceOrder] A ", condition), parameters);
				if (table.Rows.Count > 0)
				{
					// Mapping is left to the ToObject extension once at least one row exists.
					return table.ToObject<view_GLDeviceOrder>();		
				}
				// No rows gives null, as in GetObject.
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
