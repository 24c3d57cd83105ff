/*
 * Reads the view_HREquipmentStatus database view in a caller-chosen schema and returns it as raw
 * DataTables or as view_HREquipmentStatus objects, using the same query and mapping pattern as the
 * equipment view reader. SQL text is built by concatenation and run through the injected
 * IDataContext. The full-row methods copy each column into the object one by one, whereas the
 * column-limited methods rely on MapperExtensionClass. No state is shared between calls beyond the
 * data context.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	public class MVIewhrequipmentstatus : IVIewhrequipmentstatus
	{
		/// <summary>
		/// Set once by the constructor and shared by every query below.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewhrequipmentstatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// No condition is applied, so every row of the view is returned.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HREquipmentStatus]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the view name with no alias, so it cannot use the "A." prefix that
		/// the other conditional overloads allow.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HREquipmentStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<view_HREquipmentStatus> GetListObject(string schema)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HREquipmentStatus]");
				// An empty result gives an empty list rather than null.
				var lst = new List<view_HREquipmentStatus>(); view_HREquipmentStatus obj;
				foreach (DataRow dr in dt.Rows)
				{
					obj = new view_HREquipmentStatus();
					// Every listed column must exist in the result, because DataRow throws
					// ArgumentException for an unknown column name. Columns holding null or DBNull
					// leave the matching property at its default value.
					if (dr["EquipmentStatusID"] != null && dr["EquipmentStatusID"] != DBNull.Value)
						obj.EquipmentStatusID = (Guid)dr["EquipmentStatusID"];
					if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
						obj.ShortCode = Convert.ToString(dr["ShortCode"]);
					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
						obj.StatusName = Convert.ToString(dr["StatusName"]);
					if (dr["TypeStatus"] != null && dr["TypeStatus"] != DBNull.Value)
						obj.TypeStatus = Convert.ToInt32(dr["TypeStatus"]);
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
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
						obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					// This view uses ModifyFullName as the column name, so this mapping differs
					// from the equipment view's LastModifyFullName.
					if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
						obj.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HREquipmentStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The A alias allows the condition to qualify columns, for example "WHERE
				// A.TypeStatus = @0", depending on how the data context binds parameters.
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HREquipmentStatus] A " + condition, parameters);
				var lst = new List<view_HREquipmentStatus>(); view_HREquipmentStatus obj;
				foreach (DataRow dr in dt.Rows)
				{
					obj = new view_HREquipmentStatus();
					if (dr["EquipmentStatusID"] != null && dr["EquipmentStatusID"] != DBNull.Value)
						obj.EquipmentStatusID = (Guid)dr["EquipmentStatusID"];
					if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
						obj.ShortCode = Convert.ToString(dr["ShortCode"]);
					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
						obj.StatusName = Convert.ToString(dr["StatusName"]);
					if (dr["TypeStatus"] != null && dr["TypeStatus"] != DBNull.Value)
						obj.TypeStatus = Convert.ToInt32(dr["TypeStatus"]);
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
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
						obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
						obj.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HREquipmentStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				// A take of zero or less loads every matching row through GetData and ignores
				// skip. A positive take calls GetDataRows with skip first and take second, so take
				// 10 and skip 0 passes 0, 10.
				var dt = take <= 0 || (take == 0 && skip == 0) ? _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HREquipmentStatus] A " + condition, parameters) : _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HREquipmentStatus] A " + condition, skip, take, parameters);
				// The selected columns can be any subset, so mapping is delegated rather than done
				// field by field.
				return MapperExtensionClass.ToList<view_HREquipmentStatus>(dt);
			}
			catch
			{
				throw;
			}
		}
		public view_HREquipmentStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// All matching rows are loaded even though only one object is built.
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HREquipmentStatus] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					var obj = new view_HREquipmentStatus();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["EquipmentStatusID"] != null && dr["EquipmentStatusID"] != DBNull.Value)
							obj.EquipmentStatusID = (Guid)dr["EquipmentStatusID"];
						if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
							obj.ShortCode = Convert.ToString(dr["ShortCode"]);
						if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
							obj.StatusName = Convert.ToString(dr["StatusName"]);
						if (dr["TypeStatus"] != null && dr["TypeStatus"] != DBNull.Value)
							obj.TypeStatus = Convert.ToInt32(dr["TypeStatus"]);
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
						if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
							obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
						if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
							obj.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
						// Only the first row is mapped, so with several matches the condition's
						// ordering determines the result.
						break;
					}
					return obj;
				}
				// Null is returned when nothing matches.
				return null;
			}
			catch
			{
				throw;
			}
		}
		public view_HREquipmentStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HREquipmentStatus] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// The mapper is called only for a non-empty table; the empty case returns null
					// instead.
					return MapperExtensionClass.ToObject<view_HREquipmentStatus>(dt);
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
