/*
 * Reads rows from the view_HREquipment database view inside a schema the caller names, and hands
 * them back either as raw DataTables or as view_HREquipment objects. Each method concatenates the
 * SQL text itself and passes it, with any parameter values, to the injected IDataContext. The
 * full-row methods copy every column into the object by hand, while the column-limited methods
 * leave mapping to MapperExtensionClass. No state is kept between calls, so the methods can be
 * called in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// The schema string goes into the SQL unbracketed and unchanged, so it must already be a valid
	/// schema name, for example dbo gives "SELECT * FROM dbo.[view_HREquipment]".
	/// </summary>
	public class MVIewhrequipment : IVIewhrequipment
	{
		/// <summary>
		/// Only state of the class; set once by the constructor and used by every query method.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewhrequipment(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every row and column of the view with no filtering or ordering.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HREquipment]");
			}
			catch
			{
				// A bare throw rethrows the same exception with its stack trace, so data-access
				// and conversion failures reach the caller exactly as raised; every method here
				// follows this pattern.
				throw;
			}
		}
		/// <summary>
		/// The condition is appended after a space, so it must bring its own keywords such as WHERE
		/// or ORDER BY. The view has no alias in this query, so the condition must name columns
		/// without the "A." prefix used by the other overloads.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HREquipment] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<view_HREquipment> GetListObject(string schema)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HREquipment]");
				// The list is empty, not null, when the query returns no rows.
				var lst = new List<view_HREquipment>(); view_HREquipment obj;
				foreach (DataRow dr in dt.Rows)
				{
					obj = new view_HREquipment();
					// Each column is looked up by name, so a row missing any of these columns
					// makes the DataRow indexer throw ArgumentException. A null or DBNull value
					// leaves the property at its default.
					if (dr["EquipmentID"] != null && dr["EquipmentID"] != DBNull.Value)
						obj.EquipmentID = (Guid)dr["EquipmentID"];
					if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
						obj.ShortCode = Convert.ToString(dr["ShortCode"]);
					if (dr["EquipmentName"] != null && dr["EquipmentName"] != DBNull.Value)
						obj.EquipmentName = Convert.ToString(dr["EquipmentName"]);
					if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
						obj.IsActive = Convert.ToBoolean(dr["IsActive"]);
					if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
						obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						obj.CreateUser = Convert.ToString(dr["CreateUser"]);
					if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
						obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
					if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
						obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
						obj.RowVersion = (byte[])dr["RowVersion"];
					if (dr["FK_InwardDetailId"] != null && dr["FK_InwardDetailId"] != DBNull.Value)
						obj.FK_InwardDetailId = (Guid)dr["FK_InwardDetailId"];
					if (dr["FK_Employee"] != null && dr["FK_Employee"] != DBNull.Value)
						obj.FK_Employee = (Guid)dr["FK_Employee"];
					if (dr["FK_EquipmentStatus"] != null && dr["FK_EquipmentStatus"] != DBNull.Value)
						obj.FK_EquipmentStatus = (Guid)dr["FK_EquipmentStatus"];
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
						obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					if (dr["LastModifyFullName"] != null && dr["LastModifyFullName"] != DBNull.Value)
						obj.LastModifyFullName = Convert.ToString(dr["LastModifyFullName"]);
					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
						obj.StatusName = Convert.ToString(dr["StatusName"]);
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HREquipment> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Aliasing the view as A lets the condition name columns as A.Column, for example
				// "WHERE A.Inactive = 0".
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HREquipment] A " + condition, parameters);
				var lst = new List<view_HREquipment>(); view_HREquipment obj;
				foreach (DataRow dr in dt.Rows)
				{
					obj = new view_HREquipment();
					if (dr["EquipmentID"] != null && dr["EquipmentID"] != DBNull.Value)
						obj.EquipmentID = (Guid)dr["EquipmentID"];
					if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
						obj.ShortCode = Convert.ToString(dr["ShortCode"]);
					if (dr["EquipmentName"] != null && dr["EquipmentName"] != DBNull.Value)
						obj.EquipmentName = Convert.ToString(dr["EquipmentName"]);
					if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
						obj.IsActive = Convert.ToBoolean(dr["IsActive"]);
					if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
						obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						obj.CreateUser = Convert.ToString(dr["CreateUser"]);
					if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
						obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
					if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
						obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
						obj.RowVersion = (byte[])dr["RowVersion"];
					if (dr["FK_InwardDetailId"] != null && dr["FK_InwardDetailId"] != DBNull.Value)
						obj.FK_InwardDetailId = (Guid)dr["FK_InwardDetailId"];
					if (dr["FK_Employee"] != null && dr["FK_Employee"] != DBNull.Value)
						obj.FK_Employee = (Guid)dr["FK_Employee"];
					if (dr["FK_EquipmentStatus"] != null && dr["FK_EquipmentStatus"] != DBNull.Value)
						obj.FK_EquipmentStatus = (Guid)dr["FK_EquipmentStatus"];
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
						obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					if (dr["LastModifyFullName"] != null && dr["LastModifyFullName"] != DBNull.Value)
						obj.LastModifyFullName = Convert.ToString(dr["LastModifyFullName"]);
					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
						obj.StatusName = Convert.ToString(dr["StatusName"]);
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Selects only the given columns, which may be any subset, so mapping is left to
		/// MapperExtensionClass.ToList rather than the fixed per-column copying used above.
		/// </summary>
		public List<view_HREquipment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				// When take is zero or negative, skip is ignored and all matching rows are fetched
				// through GetData. Otherwise GetDataRows receives skip before take, for example
				// take 20 and skip 40 is passed as 40, 20.
				var dt = take <= 0 || (take == 0 && skip == 0) ? _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HREquipment] A " + condition, parameters) : _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HREquipment] A " + condition, skip, take, parameters);
				return MapperExtensionClass.ToList<view_HREquipment>(dt);
			}
			catch
			{
				throw;
			}
		}
		public view_HREquipment GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The whole result set is fetched, but only its first row is mapped.
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HREquipment] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					var obj = new view_HREquipment();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["EquipmentID"] != null && dr["EquipmentID"] != DBNull.Value)
							obj.EquipmentID = (Guid)dr["EquipmentID"];
						if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
							obj.ShortCode = Convert.ToString(dr["ShortCode"]);
						if (dr["EquipmentName"] != null && dr["EquipmentName"] != DBNull.Value)
							obj.EquipmentName = Convert.ToString(dr["EquipmentName"]);
						if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
							obj.IsActive = Convert.ToBoolean(dr["IsActive"]);
						if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
							obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
							obj.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
							obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
						if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
							obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
							obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
							obj.RowVersion = (byte[])dr["RowVersion"];
						if (dr["FK_InwardDetailId"] != null && dr["FK_InwardDetailId"] != DBNull.Value)
							obj.FK_InwardDetailId = (Guid)dr["FK_InwardDetailId"];
						if (dr["FK_Employee"] != null && dr["FK_Employee"] != DBNull.Value)
							obj.FK_Employee = (Guid)dr["FK_Employee"];
						if (dr["FK_EquipmentStatus"] != null && dr["FK_EquipmentStatus"] != DBNull.Value)
							obj.FK_EquipmentStatus = (Guid)dr["FK_EquipmentStatus"];
						if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
							obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
						if (dr["LastModifyFullName"] != null && dr["LastModifyFullName"] != DBNull.Value)
							obj.LastModifyFullName = Convert.ToString(dr["LastModifyFullName"]);
						if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
							obj.StatusName = Convert.ToString(dr["StatusName"]);
						// Leaving the loop after the first row means any later rows are ignored,
						// so the condition decides which record comes back.
						break;
					}
					return obj;
				}
				// Null signals that no row matched, so callers must check for it before using the
				// result.
				return null;
			}
			catch
			{
				throw;
			}
		}
		public view_HREquipment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HREquipment] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// Reached only when at least one row exists; an empty result returns null
					// below without calling the mapper.
					return MapperExtensionClass.ToObject<view_HREquipment>(dt);
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
	}
}
