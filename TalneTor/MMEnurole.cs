/*
 * Provides read and write access to the MenuRole table, whose rows carry a string Id, Code,
 * RoleName, created and last-modified audit columns, an Inactive flag and an integer Prioty. All
 * statements go through the IDataContext given to the constructor, with the table name qualified
 * by the caller's schema. Readers convert each column with the matching Convert method and skip
 * DBNull columns, so those properties keep their defaults. Writers bind every column as a named
 * parameter, pass both audit dates through the context's ConvertDateString, and return
 * ExecuteNonQuery's result or true. The list variants call the single-row writers once per item,
 * in order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MenuRole table, keyed by a string Id.
	/// </summary>
	public class MMEnurole : IMEnurole
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Assigned only in the constructor; every query and command in this class runs through it.
		/// </summary>
		private IDataContext _dataContext;
		public MMEnurole(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuRole]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is placed directly after the table name with no alias, so A-qualified
		/// columns would not resolve here; parameters go through to GetData as given.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuRole] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<MenuRole> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MenuRole]");
				List<MenuRole> lstMenuRole = new List<MenuRole>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuRole objMenuRole = new MenuRole();
					// The DBNull checks mean a NULL Code or RoleName leaves that property at its
					// default; every listed column must exist in the result, or the DataRow
					// indexer throws.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMenuRole.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Code"] != null && dr["Code"] != DBNull.Value)
					{
						objMenuRole.Code = Convert.ToString(dr["Code"]);
					}
					if (dr["RoleName"] != null && dr["RoleName"] != DBNull.Value)
					{
						objMenuRole.RoleName = Convert.ToString(dr["RoleName"]);
					}
					if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value)
					{
						objMenuRole.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
					}
					if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value)
					{
						objMenuRole.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
					}
					if (dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value)
					{
						objMenuRole.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
					}
					if (dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value)
					{
						objMenuRole.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
					}
					// Convert.ToBoolean turns a bit column into true or false, and it also accepts
					// the strings "True" and "False"; any other value type that cannot convert
					// throws.
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						objMenuRole.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					// Convert.ToInt32 throws an OverflowException for a stored value outside the
					// Int32 range, such as a bigint above 2147483647, and the catch block passes
					// that exception on to the caller.
					if (dr["Prioty"] != null && dr["Prioty"] != DBNull.Value)
					{
						objMenuRole.Prioty = Convert.ToInt32(dr["Prioty"]);
					}
					lstMenuRole.Add(objMenuRole);
				}
				return lstMenuRole;
			}
			catch
			{
				throw;
			}
		}

		public List<MenuRole> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Qualifying the select as A.* keeps the nine mapped columns as the result shape,
				// even when the condition joins other tables on alias A.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuRole] A " + condition, parameters);
				List<MenuRole> lstMenuRole = new List<MenuRole>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuRole objMenuRole = new MenuRole();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMenuRole.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Code"] != null && dr["Code"] != DBNull.Value)
					{
						objMenuRole.Code = Convert.ToString(dr["Code"]);
					}
					if (dr["RoleName"] != null && dr["RoleName"] != DBNull.Value)
					{
						objMenuRole.RoleName = Convert.ToString(dr["RoleName"]);
					}
					if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value)
					{
						objMenuRole.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
					}
					if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value)
					{
						objMenuRole.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
					}
					if (dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value)
					{
						objMenuRole.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
					}
					if (dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value)
					{
						objMenuRole.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						objMenuRole.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["Prioty"] != null && dr["Prioty"] != DBNull.Value)
					{
						objMenuRole.Prioty = Convert.ToInt32(dr["Prioty"]);
					}
					lstMenuRole.Add(objMenuRole);
				}
				return lstMenuRole;
			}
			catch
			{
				throw;
			}
		}

		public List<MenuRole> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Paging applies only when take is positive: take 0 with skip 40 returns all
				// matches and ignores skip.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuRole] A " + condition, parameters);
				}
				else
				{
					// GetDataRows receives skip first and then take, the reverse of this method's
					// parameter order, so take 10 with skip 40 is passed as 40 followed by 10.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MenuRole] A " + condition, skip, take, parameters);
				}
				// Rows are converted by the ToList extension, so only the caller's column list
				// shapes the result rather than the fixed mapping used in GetListObject.
				return dt.ToList<MenuRole>();
			}
			catch
			{
				throw;
			}
		}
 
		public MenuRole GetObject(string schema, string Id)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MenuRole] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					MenuRole objMenuRole = new MenuRole();
					// The break limits the mapping to the first row, and a missing Id makes the
					// method return null.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMenuRole.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["Code"] != null && dr["Code"] != DBNull.Value)
						{
							objMenuRole.Code = Convert.ToString(dr["Code"]);
						}
						if (dr["RoleName"] != null && dr["RoleName"] != DBNull.Value)
						{
							objMenuRole.RoleName = Convert.ToString(dr["RoleName"]);
						}
						if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value)
						{
							objMenuRole.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
						}
						if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value)
						{
							objMenuRole.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
						}
						if (dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value)
						{
							objMenuRole.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
						}
						if (dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value)
						{
							objMenuRole.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							objMenuRole.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if (dr["Prioty"] != null && dr["Prioty"] != DBNull.Value)
						{
							objMenuRole.Prioty = Convert.ToInt32(dr["Prioty"]);
						}
						break;
					}
					return objMenuRole;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public MenuRole GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Returns the first row the condition yields, or null; which row comes first
				// depends on any ORDER BY inside the condition.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuRole] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MenuRole objMenuRole = new MenuRole();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMenuRole.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["Code"] != null && dr["Code"] != DBNull.Value)
						{
							objMenuRole.Code = Convert.ToString(dr["Code"]);
						}
						if (dr["RoleName"] != null && dr["RoleName"] != DBNull.Value)
						{
							objMenuRole.RoleName = Convert.ToString(dr["RoleName"]);
						}
						if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value)
						{
							objMenuRole.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
						}
						if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value)
						{
							objMenuRole.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
						}
						if (dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value)
						{
							objMenuRole.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
						}
						if (dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value)
						{
							objMenuRole.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							objMenuRole.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if (dr["Prioty"] != null && dr["Prioty"] != DBNull.Value)
						{
							objMenuRole.Prioty = Convert.ToInt32(dr["Prioty"]);
						}
						break;
					}
					return objMenuRole;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses ToObject on the result only when it has rows; otherwise the method returns null.
		/// </summary>
		public MenuRole GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuRole] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<MenuRole>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		public bool InsertOnSubmit(string schema, MenuRole _MenuRole)
		{
			try
			{
				// Inactive and Prioty are bound as their bool and int values, and the two audit
				// dates go through ConvertDateString. The method returns true or throws, so it
				// never returns false.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MenuRole](Id, Code, RoleName, AtCreatedDate, AtCreatedBy, AtLastModifiedDate, AtLastModifiedBy, Inactive, Prioty) VALUES(@Id, @Code, @RoleName, @AtCreatedDate, @AtCreatedBy, @AtLastModifiedDate, @AtLastModifiedBy, @Inactive, @Prioty)", "@Id", _MenuRole.Id, "@Code", _MenuRole.Code, "@RoleName", _MenuRole.RoleName, "@AtCreatedDate", _dataContext.ConvertDateString(_MenuRole.AtCreatedDate), "@AtCreatedBy", _MenuRole.AtCreatedBy, "@AtLastModifiedDate", _dataContext.ConvertDateString(_MenuRole.AtLastModifiedDate), "@AtLastModifiedBy", _MenuRole.AtLastModifiedBy, "@Inactive", _MenuRole.Inactive, "@Prioty", _MenuRole.Prioty);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Items are inserted in list order; when one fails, the loop ends and this method leaves
		/// the rows already inserted in place.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MenuRole> _MenuRoles)
		{
			foreach(MenuRole _MenuRole in _MenuRoles)
			{
				InsertOnSubmit(schema, _MenuRole);
			}
		}
 
		/// <summary>
		/// Rewrites every column except Id, so AtCreatedDate and AtCreatedBy are overwritten with
		/// whatever the object holds, not kept from the stored row.
		/// </summary>
		public int Update(string schema, MenuRole _MenuRole)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuRole] SET Code=@Code, RoleName=@RoleName, AtCreatedDate=@AtCreatedDate, AtCreatedBy=@AtCreatedBy, AtLastModifiedDate=@AtLastModifiedDate, AtLastModifiedBy=@AtLastModifiedBy, Inactive=@Inactive, Prioty=@Prioty WHERE Id=@Id", "@Code", _MenuRole.Code, "@RoleName", _MenuRole.RoleName, "@AtCreatedDate", _dataContext.ConvertDateString(_MenuRole.AtCreatedDate), "@AtCreatedBy", _MenuRole.AtCreatedBy, "@AtLastModifiedDate", _dataContext.ConvertDateString(_MenuRole.AtLastModifiedDate), "@AtLastModifiedBy", _MenuRole.AtLastModifiedBy, "@Inactive", _MenuRole.Inactive, "@Prioty", _MenuRole.Prioty, "@Id", _MenuRole.Id);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<MenuRole> _MenuRoles)
		{
			foreach (MenuRole _MenuRole in _MenuRoles)
			{
				Update(schema, _MenuRole);
			}
		}
 
		/// <summary>
		/// Assigns all nine columns, Id included, to each row the condition selects; an empty
		/// condition turns this into an update of the whole table.
		/// </summary>
		public int Update(string schema, MenuRole _MenuRole, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuRole] SET Id=@Id, Code=@Code, RoleName=@RoleName, AtCreatedDate=@AtCreatedDate, AtCreatedBy=@AtCreatedBy, AtLastModifiedDate=@AtLastModifiedDate, AtLastModifiedBy=@AtLastModifiedBy, Inactive=@Inactive, Prioty=@Prioty " + condition, "@Id", _MenuRole.Id, "@Code", _MenuRole.Code, "@RoleName", _MenuRole.RoleName, "@AtCreatedDate", _dataContext.ConvertDateString(_MenuRole.AtCreatedDate), "@AtCreatedBy", _MenuRole.AtCreatedBy, "@AtLastModifiedDate", _dataContext.ConvertDateString(_MenuRole.AtLastModifiedDate), "@AtLastModifiedBy", _MenuRole.AtLastModifiedBy, "@Inactive", _MenuRole.Inactive, "@Prioty", _MenuRole.Prioty);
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
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuRole] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, MenuRole _MenuRole)
		{
			try
			{
				// Chooses the row by the object's Id alone.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuRole] WHERE Id=@Id", "@Id", _MenuRole.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// An empty condition leaves the DELETE unfiltered, so every MenuRole row in the schema is
		/// removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuRole] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each item is deleted through the object overload, one statement at a time, until the
		/// list ends or one deletion throws.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MenuRole> _MenuRoles)
		{
			foreach(MenuRole _MenuRole in _MenuRoles)
			{
				DeleteOnSubmit(schema, _MenuRole);
			}
		}
 
		#endregion
	}
}
