/*
 * Maps the MenuImage table, keyed by a string Id and holding FullName, ImageString, CreateDate and
 * CreateUser, to MenuImage objects, with every statement sent through a shared IDataContext. The
 * caller's schema is prepended to the bracketed table name in each statement. Lookups return a
 * DataTable, a list, or a single object that is null when nothing matches. Inserts, updates and
 * deletes bind values as alternating name and value arguments, and the batch methods repeat the
 * single-row calls for each list item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MenuImage table, keyed by a string Id.
	/// </summary>
	public class MMEnuimage : IMEnuimage
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Set once in the constructor and read by every method; nothing here replaces it later.
		/// </summary>
		private IDataContext _dataContext;
		public MMEnuimage(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuImage]");
			}
			catch
			{
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuImage] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<MenuImage> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MenuImage]");
				List<MenuImage> lstMenuImage = new List<MenuImage>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuImage objMenuImage = new MenuImage();
					// Each of the five columns is guarded against DBNull, so a row with a NULL
					// ImageString yields an object whose ImageString keeps its default, not an
					// empty string.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMenuImage.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
					{
						objMenuImage.FullName = Convert.ToString(dr["FullName"]);
					}
					if (dr["ImageString"] != null && dr["ImageString"] != DBNull.Value)
					{
						objMenuImage.ImageString = Convert.ToString(dr["ImageString"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMenuImage.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objMenuImage.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					lstMenuImage.Add(objMenuImage);
				}
				return lstMenuImage;
			}
			catch
			{
				throw;
			}
		}

		public List<MenuImage> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Alias A lets the condition reference or join on this table, while A.* keeps the
				// result limited to the columns mapped below.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuImage] A " + condition, parameters);
				List<MenuImage> lstMenuImage = new List<MenuImage>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuImage objMenuImage = new MenuImage();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMenuImage.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
					{
						objMenuImage.FullName = Convert.ToString(dr["FullName"]);
					}
					if (dr["ImageString"] != null && dr["ImageString"] != DBNull.Value)
					{
						objMenuImage.ImageString = Convert.ToString(dr["ImageString"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMenuImage.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objMenuImage.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					lstMenuImage.Add(objMenuImage);
				}
				return lstMenuImage;
			}
			catch
			{
				throw;
			}
		}

		public List<MenuImage> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A non-positive take means no paging: take -1 with skip 5 returns every match,
				// and only a positive take such as 25 with skip 50 calls GetDataRows with skip
				// before take.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuImage] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MenuImage] A " + condition, skip, take, parameters);
				}
				return dt.ToList<MenuImage>();
			}
			catch
			{
				throw;
			}
		}
 
		public MenuImage GetObject(string schema, string Id)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MenuImage] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					MenuImage objMenuImage = new MenuImage();
					// Only the first row is copied before break ends the loop; a missing Id
					// produces null rather than an object.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMenuImage.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
						{
							objMenuImage.FullName = Convert.ToString(dr["FullName"]);
						}
						if (dr["ImageString"] != null && dr["ImageString"] != DBNull.Value)
						{
							objMenuImage.ImageString = Convert.ToString(dr["ImageString"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuImage.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objMenuImage.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						break;
					}
					return objMenuImage;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// When the condition matches several rows, the one returned is the first in result order.
		/// </summary>
		public MenuImage GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuImage] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MenuImage objMenuImage = new MenuImage();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMenuImage.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
						{
							objMenuImage.FullName = Convert.ToString(dr["FullName"]);
						}
						if (dr["ImageString"] != null && dr["ImageString"] != DBNull.Value)
						{
							objMenuImage.ImageString = Convert.ToString(dr["ImageString"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuImage.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objMenuImage.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						break;
					}
					return objMenuImage;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The caller chooses the columns, and the ToObject extension does the conversion; it runs
		/// only when the result has rows.
		/// </summary>
		public MenuImage GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuImage] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<MenuImage>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		public bool InsertOnSubmit(string schema, MenuImage _MenuImage)
		{
			try
			{
				// Every column, including Id, comes from the object; CreateDate is converted
				// through ConvertDateString first. The method reports success as true and lets any
				// failure propagate.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MenuImage](Id, FullName, ImageString, CreateDate, CreateUser) VALUES(@Id, @FullName, @ImageString, @CreateDate, @CreateUser)", "@Id", _MenuImage.Id, "@FullName", _MenuImage.FullName, "@ImageString", _MenuImage.ImageString, "@CreateDate", _dataContext.ConvertDateString(_MenuImage.CreateDate), "@CreateUser", _MenuImage.CreateUser);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// One INSERT per item, in list order; a failure partway through leaves earlier rows
		/// inserted, because this loop does no cleanup.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MenuImage> _MenuImages)
		{
			foreach(MenuImage _MenuImage in _MenuImages)
			{
				InsertOnSubmit(schema, _MenuImage);
			}
		}
 
		/// <summary>
		/// Id stays fixed as the match key while all four other columns are replaced, including
		/// CreateUser and CreateDate.
		/// </summary>
		public int Update(string schema, MenuImage _MenuImage)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuImage] SET FullName=@FullName, ImageString=@ImageString, CreateDate=@CreateDate, CreateUser=@CreateUser WHERE Id=@Id", "@FullName", _MenuImage.FullName, "@ImageString", _MenuImage.ImageString, "@CreateDate", _dataContext.ConvertDateString(_MenuImage.CreateDate), "@CreateUser", _MenuImage.CreateUser, "@Id", _MenuImage.Id);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<MenuImage> _MenuImages)
		{
			foreach (MenuImage _MenuImage in _MenuImages)
			{
				Update(schema, _MenuImage);
			}
		}
 
		/// <summary>
		/// This overload also rewrites Id, so a condition that matches several rows would assign
		/// them all the same Id; an empty condition updates the whole table.
		/// </summary>
		public int Update(string schema, MenuImage _MenuImage, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuImage] SET Id=@Id, FullName=@FullName, ImageString=@ImageString, CreateDate=@CreateDate, CreateUser=@CreateUser " + condition, "@Id", _MenuImage.Id, "@FullName", _MenuImage.FullName, "@ImageString", _MenuImage.ImageString, "@CreateDate", _dataContext.ConvertDateString(_MenuImage.CreateDate), "@CreateUser", _MenuImage.CreateUser);
			}
			catch
			{
				throw;
			}
		}
 
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuImage] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's Id is used to find the row; its other properties are ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, MenuImage _MenuImage)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuImage] WHERE Id=@Id", "@Id", _MenuImage.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is the only filter, so passing an empty string deletes every MenuImage row
		/// in the schema.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuImage] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Calls the object-based delete for each item and stops at the first exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MenuImage> _MenuImages)
		{
			foreach(MenuImage _MenuImage in _MenuImages)
			{
				DeleteOnSubmit(schema, _MenuImage);
			}
		}
 
		#endregion
	}
}
