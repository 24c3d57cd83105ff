/*
 * Reads the view_CSChanelAccountObject view from a caller-chosen schema through the injected
 * IDataContext and follows the same query and mapping pattern as the channel reader. Queries are
 * built from the schema text, the bracketed view name and an optional condition tail, with
 * parameters passed on to the data context. Each row carries a Guid FK_Chanel, a string
 * FK_UserAccount, the IsPlayBack and IsCapture flags and several name columns; NULL columns keep
 * the object's defaults.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalneTor
{
	public class MVIewcschanelaccountobject: IVIewcschanelaccountobject
	{
		/// <summary>
		/// The constructor sets this once, and every query uses it; there is no other state.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewcschanelaccountobject(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Unfiltered read; schema "dbo" yields SELECT * FROM dbo.[view_CSChanelAccountObject].
		/// </summary>
		public System.Data.DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSChanelAccountObject]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// condition follows the view name without an alias, so columns in it are unqualified, for
		/// example "WHERE IsCapture = 1".
		/// </summary>
		public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSChanelAccountObject] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public System.Collections.Generic.List<view_CSChanelAccountObject> GetListObject(string schema)
		{
			try
			{
				var result = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSChanelAccountObject]");
				List<view_CSChanelAccountObject> listObject = new List<view_CSChanelAccountObject>();
				// Produces one object per row; zero rows give an empty list.
				foreach (System.Data.DataRow row in result.Rows)
				{
					var obj = new view_CSChanelAccountObject();
					// A column missing from the result makes the DataRow indexer throw
					// ArgumentException; a NULL value leaves the property at its default.
					if (row["FK_Chanel"] != null && row["FK_Chanel"] != DBNull.Value)
					{
						// The unboxing cast requires a Guid value, while FK_UserAccount below goes
						// through Convert.ToString and so accepts any column type.
						obj.FK_Chanel = (Guid)row["FK_Chanel"];
					}
					if (row["FK_UserAccount"] != null && row["FK_UserAccount"] != DBNull.Value)
					{
						obj.FK_UserAccount = Convert.ToString(row["FK_UserAccount"]);
					}
					// Convert.ToBoolean maps a bit value to true or false; both flags are read the
					// same way.
					if (row["IsPlayBack"] != null && row["IsPlayBack"] != DBNull.Value)
					{
						obj.IsPlayBack = Convert.ToBoolean(row["IsPlayBack"]);
					}
					if (row["IsCapture"] != null && row["IsCapture"] != DBNull.Value)
					{
						obj.IsCapture = Convert.ToBoolean(row["IsCapture"]);
					}
						if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
                    {
                        obj.ChanelName = Convert.ToString(row["ChanelName"]);
                    }
						if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                    {
                        obj.FullName = Convert.ToString(row["FullName"]);
                    }
						if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                        obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
						if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                    {
                        obj.DeviceName = Convert.ToString(row["DeviceName"]);
                    }
					listObject.Add(obj);
				}
				return listObject;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Aliasing the view as A and selecting only A.* lets condition join other tables against A
		/// while the mapper still sees only this view's columns.
		/// </summary>
		public System.Collections.Generic.List<view_CSChanelAccountObject> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSChanelAccountObject] A " + condition, parameters);
				List<view_CSChanelAccountObject> listObject = new List<view_CSChanelAccountObject>();
				foreach (System.Data.DataRow row in result.Rows)
				{
					var obj = new view_CSChanelAccountObject();
					
					if (row["FK_Chanel"] != null && row["FK_Chanel"] != DBNull.Value)
					{
						obj.FK_Chanel = (Guid)row["FK_Chanel"];
					}
					
					if (row["FK_UserAccount"] != null && row["FK_UserAccount"] != DBNull.Value)
					{
						obj.FK_UserAccount = Convert.ToString(row["FK_UserAccount"]);
					}
					
					if (row["IsPlayBack"] != null && row["IsPlayBack"] != DBNull.Value)
					{
						obj.IsPlayBack = Convert.ToBoolean(row["IsPlayBack"]);
					}
					
					if (row["IsCapture"] != null && row["IsCapture"] != DBNull.Value)
					{
						obj.IsCapture = Convert.ToBoolean(row["IsCapture"]);
					}
					
					if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
					{
						obj.ChanelName = Convert.ToString(row["ChanelName"]);
					}
					
					if (row["FullName"] != null && row["FullName"] != DBNull.Value)
					{
						obj.FullName = Convert.ToString(row["FullName"]);
					}
					
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{
						obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					
					if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
					{
						obj.DeviceName = Convert.ToString(row["DeviceName"]);
					}
					listObject.Add(obj);

				}
				return listObject;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// columns is inserted verbatim into the select list, and ToList maps whichever of those
		/// columns exist.
		/// </summary>
		public System.Collections.Generic.List<view_CSChanelAccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				System.Data.DataTable result = null;
				// With take at zero or below, skip is ignored and every matching row is fetched
				// through GetData.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSChanelAccountObject] A " + condition, parameters);
				}
				else
				{
					// With a positive take, GetDataRows receives skip before take; for take 25 and
					// skip 50 the call is GetDataRows(sql, 50, 25, parameters).
					result = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CSChanelAccountObject] A " + condition, skip, take, parameters);
				}
				return result.ToList<view_CSChanelAccountObject>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null on an empty result; otherwise only the first row is mapped, so an ORDER BY
		/// in condition decides which row is returned.
		/// </summary>
		public view_CSChanelAccountObject GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSChanelAccountObject] A " + condition, parameters);
				if (result.Rows.Count > 0)
				{
					var obj = new view_CSChanelAccountObject();
					foreach (System.Data.DataRow row in result.Rows)
					{
						if (row["FK_Chanel"] != null && row["FK_Chanel"] != DBNull.Value)
						{
							obj.FK_Chanel = (Guid)row["FK_Chanel"];
						}
						if (row["FK_UserAccount"] != null && row["FK_UserAccount"] != DBNull.Value)
						{
							obj.FK_UserAccount = Convert.ToString(row["FK_UserAccount"]);
						}
						if (row["IsPlayBack"] != null && row["IsPlayBack"] != DBNull.Value)
						{
							obj.IsPlayBack = Convert.ToBoolean(row["IsPlayBack"]);
						}
						if (row["IsCapture"] != null && row["IsCapture"] != DBNull.Value)
						{
							obj.IsCapture = Convert.ToBoolean(row["IsCapture"]);
						}
						if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
						{
							obj.ChanelName = Convert.ToString(row["ChanelName"]);
						}
						if (row["FullName"] != null && row["FullName"] != DBNull.Value)
						{
							obj.FullName = Convert.ToString(row["FullName"]);
						}
						if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
						{
							obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
						}
						if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
						{
							obj.DeviceName = Convert.ToString(row["DeviceName"]);
						}
						// Stops after the first row; later rows are discarded.
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The Rows.Count check keeps ToObject from being called on an empty table, and null is
		/// returned instead.
		/// </summary>
		public view_CSChanelAccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSChanelAccountObject] A " + condition, parameters);
				if (result.Rows.Count > 0)
				{
					return result.ToObject<view_CSChanelAccountObject>();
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
