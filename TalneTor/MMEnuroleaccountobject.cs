/*
 * Reads and writes rows of the MenuRole_AccountObject table through an injected IDataContext. Each
 * row pairs a role key with an account key and carries audit columns. Every statement puts the
 * caller-supplied schema in front of the bracketed table name, so one instance can serve any
 * schema passed per call. Reads return the raw DataTable, map each row field by field into
 * MenuRole_AccountObject, or hand column-limited results to the ToList and ToObject extensions.
 * Writes pass values as alternating parameter names and values, convert dates through the data
 * context, and the list variants loop over the single-row methods.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MenuRole_AccountObject table (roles of an account), keyed by the role and
	/// the account.
	/// </summary>
	public class MMEnuroleaccountobject : IMEnuroleaccountobject
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Every method sends its SQL through this context; the class keeps no other state between
		/// calls.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// The context is stored as given, with no null check, so a null context only fails on the
		/// first query.
		/// </summary>
		public MMEnuroleaccountobject(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// Returns every row and column with no filter; the schema text goes in verbatim, so "dbo"
		/// yields dbo.[MenuRole_AccountObject].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuRole_AccountObject]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name after one space and no alias, so a WHERE or ORDER
		/// BY here names columns directly rather than through A; parameters are passed to GetData
		/// along with it.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuRole_AccountObject] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Loads the whole table and builds one MenuRole_AccountObject per row by copying each
		/// column explicitly; an empty table gives an empty list, not null.
		/// </summary>
		public List<MenuRole_AccountObject> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MenuRole_AccountObject]");
				List<MenuRole_AccountObject> lstMenuRole_AccountObject = new List<MenuRole_AccountObject>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuRole_AccountObject objMenuRole_AccountObject = new MenuRole_AccountObject();
					// A column is copied only when it holds a value, so a database NULL leaves the
					// property at the new object's default; indexing by name throws if the result
					// lacks that column.
					if (dr["FK_Role"] != null && dr["FK_Role"] != DBNull.Value)
					{
						objMenuRole_AccountObject.FK_Role = Convert.ToString(dr["FK_Role"]);
					}
					if (dr["FK_AccountObject"] != null && dr["FK_AccountObject"] != DBNull.Value)
					{
						objMenuRole_AccountObject.FK_AccountObject = Convert.ToString(dr["FK_AccountObject"]);
					}
					if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value)
					{
						// Convert.ToDateTime and, below, Convert.ToInt32 throw on values they
						// cannot convert, which aborts the whole list rather than skipping the
						// row.
						objMenuRole_AccountObject.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
					}
					if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value)
					{
						objMenuRole_AccountObject.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
					}
					if (dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value)
					{
						objMenuRole_AccountObject.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
					}
					if (dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value)
					{
						objMenuRole_AccountObject.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
					}
					if (dr["AtRowStatus"] != null && dr["AtRowStatus"] != DBNull.Value)
					{
						objMenuRole_AccountObject.AtRowStatus = Convert.ToInt32(dr["AtRowStatus"]);
					}
					lstMenuRole_AccountObject.Add(objMenuRole_AccountObject);
				}
				return lstMenuRole_AccountObject;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same mapping as the unfiltered overload, but the table is aliased A so the condition can
		/// use A.FK_Role and similar or add joins; only A's columns are selected.
		/// </summary>
		public List<MenuRole_AccountObject> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuRole_AccountObject] A " + condition, parameters);
				List<MenuRole_AccountObject> lstMenuRole_AccountObject = new List<MenuRole_AccountObject>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuRole_AccountObject objMenuRole_AccountObject = new MenuRole_AccountObject();
					if (dr["FK_Role"] != null && dr["FK_Role"] != DBNull.Value)
					{
						objMenuRole_AccountObject.FK_Role = Convert.ToString(dr["FK_Role"]);
					}
					if (dr["FK_AccountObject"] != null && dr["FK_AccountObject"] != DBNull.Value)
					{
						objMenuRole_AccountObject.FK_AccountObject = Convert.ToString(dr["FK_AccountObject"]);
					}
					if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value)
					{
						objMenuRole_AccountObject.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
					}
					if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value)
					{
						objMenuRole_AccountObject.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
					}
					if (dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value)
					{
						objMenuRole_AccountObject.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
					}
					if (dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value)
					{
						objMenuRole_AccountObject.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
					}
					if (dr["AtRowStatus"] != null && dr["AtRowStatus"] != DBNull.Value)
					{
						objMenuRole_AccountObject.AtRowStatus = Convert.ToInt32(dr["AtRowStatus"]);
					}
					lstMenuRole_AccountObject.Add(objMenuRole_AccountObject);
				}
				return lstMenuRole_AccountObject;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects only the listed columns and lets the ToList extension map them, so properties
		/// for columns left out are not filled from the row.
		/// </summary>
		public List<MenuRole_AccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less reads every matching row and ignores skip; for example,
				// take 0 with skip 20 still returns everything, while take 10 with skip 20 goes
				// through GetDataRows.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuRole_AccountObject] A " + condition, parameters);
				}
				else
				{
					// GetDataRows receives skip before take, the reverse of this method's own
					// parameter order.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MenuRole_AccountObject] A " + condition, skip, take, parameters);
				}
				return dt.ToList<MenuRole_AccountObject>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Looks up one row by its two-part key, both parts bound as parameters; returns null when
		/// no row matches.
		/// </summary>
		public MenuRole_AccountObject GetObject(string schema, string FK_Role, string FK_AccountObject)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MenuRole_AccountObject] where FK_Role=@FK_Role and FK_AccountObject=@FK_AccountObject", "@FK_Role", FK_Role, "@FK_AccountObject", FK_AccountObject);
				if (dt.Rows.Count > 0)
				{
					MenuRole_AccountObject objMenuRole_AccountObject = new MenuRole_AccountObject();
					// Only the first row is mapped because the break below ends the loop, so any
					// further rows with the same key pair are ignored.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["FK_Role"] != null && dr["FK_Role"] != DBNull.Value)
						{
							objMenuRole_AccountObject.FK_Role = Convert.ToString(dr["FK_Role"]);
						}
						if (dr["FK_AccountObject"] != null && dr["FK_AccountObject"] != DBNull.Value)
						{
							objMenuRole_AccountObject.FK_AccountObject = Convert.ToString(dr["FK_AccountObject"]);
						}
						if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
						}
						if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
						}
						if (dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
						}
						if (dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
						}
						if (dr["AtRowStatus"] != null && dr["AtRowStatus"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtRowStatus = Convert.ToInt32(dr["AtRowStatus"]);
						}
						break;
					}
					return objMenuRole_AccountObject;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row the condition selects through alias A, or null; with an ORDER BY
		/// in the condition this is the first row in that order.
		/// </summary>
		public MenuRole_AccountObject GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuRole_AccountObject] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MenuRole_AccountObject objMenuRole_AccountObject = new MenuRole_AccountObject();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["FK_Role"] != null && dr["FK_Role"] != DBNull.Value)
						{
							objMenuRole_AccountObject.FK_Role = Convert.ToString(dr["FK_Role"]);
						}
						if (dr["FK_AccountObject"] != null && dr["FK_AccountObject"] != DBNull.Value)
						{
							objMenuRole_AccountObject.FK_AccountObject = Convert.ToString(dr["FK_AccountObject"]);
						}
						if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
						}
						if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
						}
						if (dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
						}
						if (dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
						}
						if (dr["AtRowStatus"] != null && dr["AtRowStatus"] != DBNull.Value)
						{
							objMenuRole_AccountObject.AtRowStatus = Convert.ToInt32(dr["AtRowStatus"]);
						}
						break;
					}
					return objMenuRole_AccountObject;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects only the given columns and maps them through ToObject; the row-count check makes
		/// an empty result return null before ToObject is reached.
		/// </summary>
		public MenuRole_AccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuRole_AccountObject] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<MenuRole_AccountObject>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Writes all seven columns, including both key parts, from the object; returns true
		/// whenever ExecuteNonQuery does not throw, and the affected count is discarded.
		/// </summary>
		public bool InsertOnSubmit(string schema, MenuRole_AccountObject _MenuRole_AccountObject)
		{
			try
			{
				// Dates go through ConvertDateString rather than being bound as DateTime values;
				// each parameter name is followed by its value, and the pairs must stay aligned.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MenuRole_AccountObject](FK_Role, FK_AccountObject, AtCreatedDate, AtCreatedBy, AtLastModifiedDate, AtLastModifiedBy, AtRowStatus) VALUES(@FK_Role, @FK_AccountObject, @AtCreatedDate, @AtCreatedBy, @AtLastModifiedDate, @AtLastModifiedBy, @AtRowStatus)", "@FK_Role", _MenuRole_AccountObject.FK_Role, "@FK_AccountObject", _MenuRole_AccountObject.FK_AccountObject, "@AtCreatedDate", _dataContext.ConvertDateString(_MenuRole_AccountObject.AtCreatedDate), "@AtCreatedBy", _MenuRole_AccountObject.AtCreatedBy, "@AtLastModifiedDate", _dataContext.ConvertDateString(_MenuRole_AccountObject.AtLastModifiedDate), "@AtLastModifiedBy", _MenuRole_AccountObject.AtLastModifiedBy, "@AtRowStatus", _MenuRole_AccountObject.AtRowStatus);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one row per call in list order; the first exception stops the loop, and rows
		/// already inserted are not undone by this method.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MenuRole_AccountObject> _MenuRole_AccountObjects)
		{
			foreach(MenuRole_AccountObject _MenuRole_AccountObject in _MenuRole_AccountObjects)
			{
				InsertOnSubmit(schema, _MenuRole_AccountObject);
			}
		}
 
		/// <summary>
		/// Rewrites the audit columns of the row whose FK_Role and FK_AccountObject equal the
		/// object's, leaving the key columns unchanged; returns the affected row count, 0 when no
		/// row has that key.
		/// </summary>
		public int Update(string schema, MenuRole_AccountObject _MenuRole_AccountObject)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuRole_AccountObject] SET AtCreatedDate=@AtCreatedDate, AtCreatedBy=@AtCreatedBy, AtLastModifiedDate=@AtLastModifiedDate, AtLastModifiedBy=@AtLastModifiedBy, AtRowStatus=@AtRowStatus WHERE FK_Role=@FK_Role and FK_AccountObject=@FK_AccountObject", "@AtCreatedDate", _dataContext.ConvertDateString(_MenuRole_AccountObject.AtCreatedDate), "@AtCreatedBy", _MenuRole_AccountObject.AtCreatedBy, "@AtLastModifiedDate", _dataContext.ConvertDateString(_MenuRole_AccountObject.AtLastModifiedDate), "@AtLastModifiedBy", _MenuRole_AccountObject.AtLastModifiedBy, "@AtRowStatus", _MenuRole_AccountObject.AtRowStatus, "@FK_Role", _MenuRole_AccountObject.FK_Role, "@FK_AccountObject", _MenuRole_AccountObject.FK_AccountObject);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Updates each object by its key in list order and returns nothing, so the per-row counts
		/// are lost; an exception halts the remaining updates.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<MenuRole_AccountObject> _MenuRole_AccountObjects)
		{
			foreach (MenuRole_AccountObject _MenuRole_AccountObject in _MenuRole_AccountObjects)
			{
				Update(schema, _MenuRole_AccountObject);
			}
		}
 
		/// <summary>
		/// Sets every column, both keys included, on all rows the condition matches; the condition
		/// follows the SET list, so it must begin with WHERE, and an empty condition writes these
		/// values into every row.
		/// </summary>
		public int Update(string schema, MenuRole_AccountObject _MenuRole_AccountObject, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuRole_AccountObject] SET FK_Role=@FK_Role, FK_AccountObject=@FK_AccountObject, AtCreatedDate=@AtCreatedDate, AtCreatedBy=@AtCreatedBy, AtLastModifiedDate=@AtLastModifiedDate, AtLastModifiedBy=@AtLastModifiedBy, AtRowStatus=@AtRowStatus " + condition, "@FK_Role", _MenuRole_AccountObject.FK_Role, "@FK_AccountObject", _MenuRole_AccountObject.FK_AccountObject, "@AtCreatedDate", _dataContext.ConvertDateString(_MenuRole_AccountObject.AtCreatedDate), "@AtCreatedBy", _MenuRole_AccountObject.AtCreatedBy, "@AtLastModifiedDate", _dataContext.ConvertDateString(_MenuRole_AccountObject.AtLastModifiedDate), "@AtLastModifiedBy", _MenuRole_AccountObject.AtLastModifiedBy, "@AtRowStatus", _MenuRole_AccountObject.AtRowStatus);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Deletes the row with the given key pair and returns the number of rows ExecuteNonQuery
		/// reports, 0 when none matched.
		/// </summary>
		public int DeleteOnSubmit(string schema, string FK_Role, string FK_AccountObject)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuRole_AccountObject] WHERE FK_Role=@FK_Role and FK_AccountObject=@FK_AccountObject", "@FK_Role", FK_Role, "@FK_AccountObject", FK_AccountObject);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the two key properties of the object are used; its other fields play no part in
		/// choosing the row.
		/// </summary>
		public int DeleteOnSubmit(string schema, MenuRole_AccountObject _MenuRole_AccountObject)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuRole_AccountObject] WHERE FK_Role=@FK_Role and FK_AccountObject=@FK_AccountObject", "@FK_Role", _MenuRole_AccountObject.FK_Role, "@FK_AccountObject", _MenuRole_AccountObject.FK_AccountObject);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name with no alias; an empty condition deletes every row
		/// in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuRole_AccountObject] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each object by key in list order; an exception stops the loop, and earlier
		/// deletions have already run.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MenuRole_AccountObject> _MenuRole_AccountObjects)
		{
			foreach(MenuRole_AccountObject _MenuRole_AccountObject in _MenuRole_AccountObjects)
			{
				DeleteOnSubmit(schema, _MenuRole_AccountObject);
			}
		}
 
		#endregion
	}
}
