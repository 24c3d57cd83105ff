/*
 * Reads the view_CSChanel view from a caller-chosen schema through the injected IDataContext and
 * returns the rows either as raw DataTables or as view_CSChanel objects. Each query is built by
 * joining the schema text, the bracketed view name and, where given, a condition tail from the
 * caller, and any parameters are passed on to the data context with that SQL. The hand-written
 * mappers copy a column only when it is not DBNull, so NULL columns leave the object's defaults,
 * while the Limit methods hand the table to ToList or ToObject to map whichever columns were
 * selected. The class keeps no state besides the data context, so its methods can be called in any
 * order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalneTor
{
	public class MVIewcschanel: IVIewcschanel
	{
		/// <summary>
		/// The constructor sets this once, and every method sends its SQL through it.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewcschanel(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns the whole view unfiltered, with schema inserted exactly as given; for example,
		/// schema "dbo" gives SELECT * FROM dbo.[view_CSChanel].
		/// </summary>
		public System.Data.DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSChanel]");
			}
			catch
			{
				// Rethrows the original exception with its stack trace, so failures in the data
				// context reach the caller unchanged.
				throw;
			}
		}
		/// <summary>
		/// condition is appended after one space and no alias, so it must be complete SQL text that
		/// names columns without a qualifier, such as "WHERE Inactive = 0 ORDER BY ChanelName";
		/// parameters go to GetData together with that text.
		/// </summary>
		public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSChanel] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public System.Collections.Generic.List<view_CSChanel> GetListObject(string schema)
		{
			try
			{
				var result = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSChanel]");
				List<view_CSChanel> listObject = new List<view_CSChanel>();
				// Builds one object per row in table order; a result with no rows gives an empty
				// list rather than null.
				foreach (System.Data.DataRow row in result.Rows)
				{
					var obj = new view_CSChanel();
					// The DataRow indexer throws ArgumentException for a column name the result
					// lacks, so the view must expose every column read below; the DBNull test
					// leaves the property at its default when the value is NULL.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					{
						// This is a direct unboxing cast, so the column must hold a Guid value or
						// an InvalidCastException is thrown, whereas the Convert calls below
						// accept compatible types.
						obj.Id = (Guid)row["Id"];
					}
					if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
					{
						obj.ChanelName = Convert.ToString(row["ChanelName"]);
					}
					if (row["FK_Device"] != null && row["FK_Device"] != DBNull.Value)
					{
						obj.FK_Device = (Guid)row["FK_Device"];
					}
					if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
					{
						// Convert.ToInt32 accepts other numeric types, such as a smallint or
						// bigint value; a value outside the int range throws OverflowException.
						obj.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						obj.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
					{
						obj.UpdateUser = Convert.ToString(row["UpdateUser"]);
					}
					if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
					{
						obj.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
					}
					if (row["ImageChanel"] != null && row["ImageChanel"] != DBNull.Value)
					{
						obj.ImageChanel = Convert.ToString(row["ImageChanel"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean turns a bit value into bool and also accepts the
						// strings "True" and "False".
						obj.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
					{
						obj.FilePath = Convert.ToString(row["FilePath"]);
					}
					if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
					{
						obj.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
					}
					if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
					{
						obj.LocationNote = Convert.ToString(row["LocationNote"]);
					}
					if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
					{
						obj.IpAddress = Convert.ToString(row["IpAddress"]);
					}
					if (row["Port"] != null && row["Port"] != DBNull.Value)
					{
						obj.Port = Convert.ToInt32(row["Port"]);
					}
					if (row["UserName"] != null && row["UserName"] != DBNull.Value)
					{
						obj.UserName = Convert.ToString(row["UserName"]);
					}
					if (row["Password"] != null && row["Password"] != DBNull.Value)
					{
						obj.Password = Convert.ToString(row["Password"]);
					}
						if (row["InactiveDevice"] != null && row["InactiveDevice"] != DBNull.Value)
                    {
                        obj.InactiveDevice = Convert.ToBoolean(row["InactiveDevice"]);
                    }
						if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
                    {
                        obj.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                    }
						if (row["UpdateUserFullName"] != null && row["UpdateUserFullName"] != DBNull.Value)
                    {
                        obj.UpdateUserFullName = Convert.ToString(row["UpdateUserFullName"]);
                    }
						if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                    {
                        obj.DeviceName = Convert.ToString(row["DeviceName"]);
                    }
					// The object is added only after all columns are copied, so a cast failure on
					// any column aborts the whole call and returns no partial list.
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
		/// The view is aliased as A and only A.* is selected, so condition may join other tables
		/// against A, for example on A.FK_Device, without their columns reaching the mapper, which
		/// reads the same columns as the unfiltered overload.
		/// </summary>
		public System.Collections.Generic.List<view_CSChanel> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSChanel] A " + condition, parameters);
				List<view_CSChanel> listObject = new List<view_CSChanel>();
				foreach (System.Data.DataRow row in result.Rows)
				{
					var obj = new view_CSChanel();
					
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					{
						obj.Id = (Guid)row["Id"];
					}
					
					if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
					{
						obj.ChanelName = Convert.ToString(row["ChanelName"]);
					}
					
					if (row["FK_Device"] != null && row["FK_Device"] != DBNull.Value)
					{
						obj.FK_Device = (Guid)row["FK_Device"];
					}
					
					if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
					{
						obj.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
					}
					
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						obj.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					
					if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
					{
						obj.UpdateUser = Convert.ToString(row["UpdateUser"]);
					}
					
					if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
					{
						obj.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
					}
					
					if (row["ImageChanel"] != null && row["ImageChanel"] != DBNull.Value)
					{
						obj.ImageChanel = Convert.ToString(row["ImageChanel"]);
					}
					
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						obj.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					
					if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
					{
						obj.FilePath = Convert.ToString(row["FilePath"]);
					}
					
					if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
					{
						obj.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
					}
					
					if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
					{
						obj.LocationNote = Convert.ToString(row["LocationNote"]);
					}
					
					if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
					{
						obj.IpAddress = Convert.ToString(row["IpAddress"]);
					}
					
					if (row["Port"] != null && row["Port"] != DBNull.Value)
					{
						obj.Port = Convert.ToInt32(row["Port"]);
					}
					
					if (row["UserName"] != null && row["UserName"] != DBNull.Value)
					{
						obj.UserName = Convert.ToString(row["UserName"]);
					}
					
					if (row["Password"] != null && row["Password"] != DBNull.Value)
					{
						obj.Password = Convert.ToString(row["Password"]);
					}
					
					if (row["InactiveDevice"] != null && row["InactiveDevice"] != DBNull.Value)
					{
						obj.InactiveDevice = Convert.ToBoolean(row["InactiveDevice"]);
					}
					
					if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
					{
						obj.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
					}
					
					if (row["UpdateUserFullName"] != null && row["UpdateUserFullName"] != DBNull.Value)
					{
						obj.UpdateUserFullName = Convert.ToString(row["UpdateUserFullName"]);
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
		/// columns is pasted into the select list, for example "A.Id, A.ChanelName", and ToList
		/// maps whatever columns come back instead of the fixed column set used above.
		/// </summary>
		public System.Collections.Generic.List<view_CSChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				System.Data.DataTable result = null;
				// Any take of zero or less takes the unpaged GetData path and ignores skip, so
				// take 0 with skip 50 still returns every matching row.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSChanel] A " + condition, parameters);
				}
				else
				{
					// A positive take pages through GetDataRows, which receives skip before take;
					// with take 10 and skip 20 the call is GetDataRows(sql, 20, 10, parameters).
					result = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CSChanel] A " + condition, skip, take, parameters);
				}
				return result.ToList<view_CSChanel>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when the query yields no rows; otherwise only the first row is mapped, so
		/// condition needs an ORDER BY when several rows may match and a particular one is wanted.
		/// </summary>
		public view_CSChanel GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSChanel] A " + condition, parameters);
				if (result.Rows.Count > 0)
				{
					var obj = new view_CSChanel();
					foreach (System.Data.DataRow row in result.Rows)
					{
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						{
							obj.Id = (Guid)row["Id"];
						}
						if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
						{
							obj.ChanelName = Convert.ToString(row["ChanelName"]);
						}
						if (row["FK_Device"] != null && row["FK_Device"] != DBNull.Value)
						{
							obj.FK_Device = (Guid)row["FK_Device"];
						}
						if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
						{
							obj.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
						}
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							obj.CreateUser = Convert.ToString(row["CreateUser"]);
						}
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
						if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
						{
							obj.UpdateUser = Convert.ToString(row["UpdateUser"]);
						}
						if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
						{
							obj.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
						}
						if (row["ImageChanel"] != null && row["ImageChanel"] != DBNull.Value)
						{
							obj.ImageChanel = Convert.ToString(row["ImageChanel"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							obj.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
						if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
						{
							obj.FilePath = Convert.ToString(row["FilePath"]);
						}
						if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
						{
							obj.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
						}
						if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
						{
							obj.LocationNote = Convert.ToString(row["LocationNote"]);
						}
						if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
						{
							obj.IpAddress = Convert.ToString(row["IpAddress"]);
						}
						if (row["Port"] != null && row["Port"] != DBNull.Value)
						{
							obj.Port = Convert.ToInt32(row["Port"]);
						}
						if (row["UserName"] != null && row["UserName"] != DBNull.Value)
						{
							obj.UserName = Convert.ToString(row["UserName"]);
						}
						if (row["Password"] != null && row["Password"] != DBNull.Value)
						{
							obj.Password = Convert.ToString(row["Password"]);
						}
						if (row["InactiveDevice"] != null && row["InactiveDevice"] != DBNull.Value)
						{
							obj.InactiveDevice = Convert.ToBoolean(row["InactiveDevice"]);
						}
						if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
						{
							obj.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
						}
						if (row["UpdateUserFullName"] != null && row["UpdateUserFullName"] != DBNull.Value)
						{
							obj.UpdateUserFullName = Convert.ToString(row["UpdateUserFullName"]);
						}
						if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
						{
							obj.DeviceName = Convert.ToString(row["DeviceName"]);
						}
						// Leaves after the first row, so any further rows are ignored.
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
		/// Same null-on-empty rule as GetObject, but mapping is done by ToObject over the selected
		/// columns; the Rows.Count check keeps ToObject from being called on an empty table.
		/// </summary>
		public view_CSChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSChanel] A " + condition, parameters);
				if (result.Rows.Count > 0)
				{
					return result.ToObject<view_CSChanel>();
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
