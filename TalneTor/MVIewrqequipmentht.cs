/*
 * Reads rows from the view_RQEquipmentHT view in a caller-chosen schema and returns them as
 * DataTables, lists of view_RQEquipmentHT, or one object. Every method builds a SELECT by joining
 * the schema, the view name and an optional caller-supplied tail, then passes the text and any
 * parameters to the injected IDataContext. The full-row readers copy each column by hand, skipping
 * null and DBNull so those properties keep their defaults. The Limit variants select caller-chosen
 * columns and hand the DataTable to the ToList and ToObject extensions instead. No state is kept
 * between calls.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	public class MVIewrqequipmentht : IVIewrqequipmentht
	{
		/// <summary>
		/// The only state: every method sends its query through this context, and nothing else is
		/// cached between calls.
		/// </summary>
		IDataContext _dataContext;
		public MVIewrqequipmentht(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Unfiltered read of the whole view. The schema is inserted verbatim in front of the
		/// bracketed view name, so it must already be a valid qualifier.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_RQEquipmentHT]");
			}
			catch { throw; }
		}
		/// <summary>
		/// The condition is appended after the view name with no alias. A condition written against
		/// the alias A that the other filtered methods use will not match this query.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_RQEquipmentHT] " + condition, parameters);
			}
			catch { throw; }
		}

		/// <summary>
		/// Maps every row of the unfiltered view into a new object, in row order; an empty result
		/// gives an empty list, not null.
		/// </summary>
		public List<view_RQEquipmentHT> GetListObject(string schema)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_RQEquipmentHT]");
				List<view_RQEquipmentHT> list = new List<view_RQEquipmentHT>();
				foreach (DataRow dr in data.Rows)
				{
					view_RQEquipmentHT item = new view_RQEquipmentHT();
					// Each DataRow indexer throws if the column is missing from the result, so
					// this hand mapping needs all twenty columns, which SELECT * supplies.
					// RequestId is cast directly, so the column must hold a Guid, while the other
					// columns go through Convert.
					if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value) item.RequestId = (Guid)dr["RequestId"];
					if (dr["Subject"] != null && dr["Subject"] != DBNull.Value) item.Subject = Convert.ToString(dr["Subject"]);
					if (dr["Content"] != null && dr["Content"] != DBNull.Value) item.Content = Convert.ToString(dr["Content"]);
					if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value) item.FK_Status = Convert.ToInt32(dr["FK_Status"]);
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) item.CreateUser = Convert.ToString(dr["CreateUser"]);
					if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value) item.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
					if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value) item.ApproveNote = Convert.ToString(dr["ApproveNote"]);
					if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value) item.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
					if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value) item.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
					if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value) item.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
					if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value) item.ProcessNote = Convert.ToString(dr["ProcessNote"]);
					if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value) item.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value) item.StatusName = Convert.ToString(dr["StatusName"]);
					if (dr["Color"] != null && dr["Color"] != DBNull.Value) item.Color = Convert.ToString(dr["Color"]);
					if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value) item.PriorityName = Convert.ToString(dr["PriorityName"]);
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) item.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					if (dr["ApproveFullName"] != null && dr["ApproveFullName"] != DBNull.Value) item.ApproveFullName = Convert.ToString(dr["ApproveFullName"]);
					if (dr["ProcessFullName"] != null && dr["ProcessFullName"] != DBNull.Value) item.ProcessFullName = Convert.ToString(dr["ProcessFullName"]);
					// Inactive goes through Convert.ToBoolean, so a numeric bit value converts as
					// well as a true boolean.
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) item.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["PRColor"] != null && dr["PRColor"] != DBNull.Value) item.PRColor = Convert.ToString(dr["PRColor"]);
					list.Add(item);
				}
				return list;
			}
			catch { throw; }
		}
		/// <summary>
		/// Same mapping as the unfiltered overload, but the view is aliased A. The condition can
		/// therefore refer to A.Column, and it must start with a clause keyword such as WHERE or
		/// ORDER BY because it follows the alias directly.
		/// </summary>
		public List<view_RQEquipmentHT> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Selecting A.* rather than a column list keeps every column the mapping below
				// reads, even when the condition joins other tables.
				DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_RQEquipmentHT] A " + condition, parameters);
				List<view_RQEquipmentHT> list = new List<view_RQEquipmentHT>();
				foreach (DataRow dr in data.Rows)
				{
					view_RQEquipmentHT item = new view_RQEquipmentHT();
					if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value) item.RequestId = (Guid)dr["RequestId"];
					if (dr["Subject"] != null && dr["Subject"] != DBNull.Value) item.Subject = Convert.ToString(dr["Subject"]);
					if (dr["Content"] != null && dr["Content"] != DBNull.Value) item.Content = Convert.ToString(dr["Content"]);
					if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value) item.FK_Status = Convert.ToInt32(dr["FK_Status"]);
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) item.CreateUser = Convert.ToString(dr["CreateUser"]);
					if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value) item.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
					if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value) item.ApproveNote = Convert.ToString(dr["ApproveNote"]);
					if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value) item.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
					if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value) item.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
					if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value) item.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
					if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value) item.ProcessNote = Convert.ToString(dr["ProcessNote"]);
					if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value) item.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value) item.StatusName = Convert.ToString(dr["StatusName"]);
					if (dr["Color"] != null && dr["Color"] != DBNull.Value) item.Color = Convert.ToString(dr["Color"]);
					if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value) item.PriorityName = Convert.ToString(dr["PriorityName"]);
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) item.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					if (dr["ApproveFullName"] != null && dr["ApproveFullName"] != DBNull.Value) item.ApproveFullName = Convert.ToString(dr["ApproveFullName"]);
					if (dr["ProcessFullName"] != null && dr["ProcessFullName"] != DBNull.Value) item.ProcessFullName = Convert.ToString(dr["ProcessFullName"]);
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) item.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["PRColor"] != null && dr["PRColor"] != DBNull.Value) item.PRColor = Convert.ToString(dr["PRColor"]);
					list.Add(item);
				}
				return list;
			}
			catch { throw; }
		}

		/// <summary>
		/// Reads only the given columns; columns is inserted as raw SQL, for example "A.RequestId,
		/// A.Subject". Mapping is left to the ToList extension, so a narrow column list does not
		/// need to satisfy the full hand mapping used elsewhere.
		/// </summary>
		public List<view_RQEquipmentHT> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;
				// Any take of zero or below reads every matching row and ignores skip. For
				// example, take = 0 with skip = 5 still returns all rows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_RQEquipmentHT] A " + condition, parameters);
				}
				else
				{
					// A positive take pages through GetDataRows, with skip given before take. For
					// example, take = 10 and skip = 20 calls GetDataRows(sql, 20, 10, parameters).
					data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_RQEquipmentHT] A " + condition, skip, take, parameters);
				}
				return data.ToList<view_RQEquipmentHT>();
			}
			catch { throw; }
		}
		/// <summary>
		/// Returns the first row of the filtered result as one object, or null when nothing
		/// matches. Without an ORDER BY in the condition, which row counts as first is up to the
		/// database.
		/// </summary>
		public view_RQEquipmentHT GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_RQEquipmentHT] A " + condition, parameters);
				// The null return below is reached only when the query yields zero rows. A row
				// whose columns are all null still gives a non-null object with default values.
				if (data.Rows.Count > 0)
				{
					view_RQEquipmentHT item = new view_RQEquipmentHT();
					// The loop runs once: the break after the mapping means only the first row is
					// copied and any further rows are ignored.
					foreach (DataRow dr in data.Rows)
					{
						if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value) item.RequestId = (Guid)dr["RequestId"];
						if (dr["Subject"] != null && dr["Subject"] != DBNull.Value) item.Subject = Convert.ToString(dr["Subject"]);
						if (dr["Content"] != null && dr["Content"] != DBNull.Value) item.Content = Convert.ToString(dr["Content"]);
						if (dr["FK_Status"] != null && dr["FK_Status"] != DBNull.Value) item.FK_Status = Convert.ToInt32(dr["FK_Status"]);
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) item.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["FK_ApproveUser"] != null && dr["FK_ApproveUser"] != DBNull.Value) item.FK_ApproveUser = Convert.ToString(dr["FK_ApproveUser"]);
						if (dr["ApproveNote"] != null && dr["ApproveNote"] != DBNull.Value) item.ApproveNote = Convert.ToString(dr["ApproveNote"]);
						if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value) item.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
						if (dr["FK_Priority"] != null && dr["FK_Priority"] != DBNull.Value) item.FK_Priority = Convert.ToInt32(dr["FK_Priority"]);
						if (dr["FK_ProcessUser"] != null && dr["FK_ProcessUser"] != DBNull.Value) item.FK_ProcessUser = Convert.ToString(dr["FK_ProcessUser"]);
						if (dr["ProcessNote"] != null && dr["ProcessNote"] != DBNull.Value) item.ProcessNote = Convert.ToString(dr["ProcessNote"]);
						if (dr["ProcessDate"] != null && dr["ProcessDate"] != DBNull.Value) item.ProcessDate = Convert.ToDateTime(dr["ProcessDate"]);
						if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value) item.StatusName = Convert.ToString(dr["StatusName"]);
						if (dr["Color"] != null && dr["Color"] != DBNull.Value) item.Color = Convert.ToString(dr["Color"]);
						if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value) item.PriorityName = Convert.ToString(dr["PriorityName"]);
						if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) item.CreateFullName = Convert.ToString(dr["CreateFullName"]);
						if (dr["ApproveFullName"] != null && dr["ApproveFullName"] != DBNull.Value) item.ApproveFullName = Convert.ToString(dr["ApproveFullName"]);
						if (dr["ProcessFullName"] != null && dr["ProcessFullName"] != DBNull.Value) item.ProcessFullName = Convert.ToString(dr["ProcessFullName"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) item.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["PRColor"] != null && dr["PRColor"] != DBNull.Value) item.PRColor = Convert.ToString(dr["PRColor"]);
						break;
					}
					return item;
				}
				return null;
			}
			catch { throw; }
		}

		/// <summary>
		/// Single-object counterpart of GetListObjectLimit: selects the given columns under alias A
		/// with the condition appended, with no paging.
		/// </summary>
		public view_RQEquipmentHT GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_RQEquipmentHT] A " + condition, parameters);
				if (data.Rows.Count > 0)
				{
					// The Rows.Count check is done here, so ToObject is only called on a table
					// that has at least one row.
					return data.ToObject<view_RQEquipmentHT>();
				}
				// No match gives null rather than an empty object, so callers must check the
				// result before use.
				return null;
			}
			catch { throw; }
		}
	}
}
