/*
 * Reads rows of the view_IVInventorySupplier view through an injected data context and returns
 * them as a DataTable, a list of view_IVInventorySupplier objects or a single object. Each query
 * is built by joining the caller's schema name, an optional column list and trailing condition
 * text onto the fixed view name, and positional parameters are passed on to the context. The
 * full-row methods copy each known column into a new object by hand and skip DBNull values. The
 * Limit methods select caller-chosen columns and use the ToList and ToObject extensions instead.
 * Each method catches and rethrows every exception unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data.Common;
namespace TalneTor
{
	/// <summary>
	/// Implements IVIewivinventorysupplier. The only state is the data context passed in at
	/// construction, and every query goes through it.
	/// </summary>
	public class MVIewivinventorysupplier : IVIewivinventorysupplier
	{
		/// <summary>
		/// Set once in the constructor and used by every method to run SQL. It is never
		/// null-checked, so a null context fails only when a query is first run.
		/// </summary>
		IDataContext _dataContext;
		public MVIewivinventorysupplier(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#region GetDataTable
		/// <summary>
		/// Returns every row and column of the view in the given schema. The schema text is put
		/// directly in front of the bracketed view name, so it must be a valid schema identifier.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventorySupplier]");
			}
			catch
			{
				// A bare throw rethrows with the original stack trace kept. The try/catch blocks
				// in this class add no handling of their own.
				throw;
			}
		}
		/// <summary>
		/// The condition is appended after a space, so it must be a complete clause such as a WHERE
		/// or ORDER BY. This query gives the view no alias, so the condition cannot refer to A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt=_dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventorySupplier] " + condition, parameters);
				return dt;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region GetListObject
		/// <summary>
		/// Maps every row of the unfiltered view to a new object. An empty view gives an empty
		/// list, not null.
		/// </summary>
		public List<view_IVInventorySupplier> GetListObject(string schema)
		{
			try 
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventorySupplier]");
				var lstT = new List<view_IVInventorySupplier>();
				foreach (DataRow dr in dt.Rows)
				{
					var t = new view_IVInventorySupplier();
					// Each column is read only when it is neither null nor DBNull, so a database
					// NULL leaves the property at its default. Every named column must be in the
					// result, because indexing a DataRow by a missing column name throws.
					if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
					{
						// This is a direct unboxing cast, so the column must hold a Guid. Any
						// other stored type throws InvalidCastException instead of being
						// converted.
						t.SupplierId = (Guid)dr["SupplierId"];
					}
					if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
					{
						t.SupplierCode = Convert.ToString(dr["SupplierCode"]);
					}
					if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
					{
						t.SupplierName = Convert.ToString(dr["SupplierName"]);
					}
					if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
					{
						t.ContactName = Convert.ToString(dr["ContactName"]);
					}
					if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
					{
						t.Phone = Convert.ToString(dr["Phone"]);
					}
					if (dr["Email"] != null && dr["Email"] != DBNull.Value)
					{
						t.Email = Convert.ToString(dr["Email"]);
					}
					if (dr["Address"] != null && dr["Address"] != DBNull.Value)
					{
						t.Address = Convert.ToString(dr["Address"]);
					}
					if (dr["TaxCode"] != null && dr["TaxCode"] != DBNull.Value)
					{
						t.TaxCode = Convert.ToString(dr["TaxCode"]);
					}
					if (dr["BankAccount"] != null && dr["BankAccount"] != DBNull.Value)
					{
						t.BankAccount = Convert.ToString(dr["BankAccount"]);
					}
					if (dr["PaymentTerms"] != null && dr["PaymentTerms"] != DBNull.Value)
					{
						t.PaymentTerms = Convert.ToString(dr["PaymentTerms"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean also accepts numeric values, so a stored 1 maps to
						// true and 0 maps to false.
						t.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						t.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						// Convert.ToDateTime is used for both date columns. A string value would
						// be parsed using the current culture.
						t.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						t.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						t.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["IsDefault"] != null && dr["IsDefault"] != DBNull.Value)
					{
						t.IsDefault = Convert.ToBoolean(dr["IsDefault"]);
					}
					if (dr["BankName"] != null && dr["BankName"] != DBNull.Value)
					{
						t.BankName = Convert.ToString(dr["BankName"]);
					}
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
					{
						t.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					}
					if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
					{
						t.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
					}
					// Rows are added in the order the query returns them. That order is set only
					// by an ORDER BY in the condition.
					lstT.Add(t);
				}	
				return lstT;

			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same mapping as the unfiltered overload, but the view is aliased A. This lets the
		/// condition use qualified names such as A.SupplierCode. It selects A.*, so every mapped
		/// column is present.
		/// </summary>
		public List<view_IVInventorySupplier> GetListObject(string schema, string condition, params object[] parameters)
		{
			try 
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventorySupplier] A " + condition, parameters);
				var lstT = new List<view_IVInventorySupplier>();
				foreach (DataRow dr in dt.Rows)
				{
					var t = new view_IVInventorySupplier();
					if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
					{
						t.SupplierId = (Guid)dr["SupplierId"];
					}
					if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
					{
						t.SupplierCode = Convert.ToString(dr["SupplierCode"]);
					}
					if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
					{
						t.SupplierName = Convert.ToString(dr["SupplierName"]);
					}
					if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
					{
						t.ContactName = Convert.ToString(dr["ContactName"]);
					}
					if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
					{
						t.Phone = Convert.ToString(dr["Phone"]);
					}
					if (dr["Email"] != null && dr["Email"] != DBNull.Value)
					{
						t.Email = Convert.ToString(dr["Email"]);
					}
					if (dr["Address"] != null && dr["Address"] != DBNull.Value)
					{
						t.Address = Convert.ToString(dr["Address"]);
					}
					if (dr["TaxCode"] != null && dr["TaxCode"] != DBNull.Value)
					{
						t.TaxCode = Convert.ToString(dr["TaxCode"]);
					}
					if (dr["BankAccount"] != null && dr["BankAccount"] != DBNull.Value)
					{
						t.BankAccount = Convert.ToString(dr["BankAccount"]);
					}
					if (dr["PaymentTerms"] != null && dr["PaymentTerms"] != DBNull.Value)
					{
						t.PaymentTerms = Convert.ToString(dr["PaymentTerms"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						t.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						t.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						t.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						t.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						t.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["IsDefault"] != null && dr["IsDefault"] != DBNull.Value)
					{
						t.IsDefault = Convert.ToBoolean(dr["IsDefault"]);
					}
					if (dr["BankName"] != null && dr["BankName"] != DBNull.Value)
					{
						t.BankName = Convert.ToString(dr["BankName"]);
					}
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
					{
						t.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					}
					if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
					{
						t.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
					}
					lstT.Add(t);
				}	
				return lstT;

			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Fetches only the listed columns, which may use alias A. It pages the result when take is
		/// positive and converts it with the ToList extension instead of the manual mapping above.
		/// </summary>
		public List<view_IVInventorySupplier> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or below skips paging, and skip is then ignored. For example,
				// take 0 with skip 20 returns the whole filtered result.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventorySupplier] A " + condition, parameters);
				}
				else
				{
					// With a positive take, paging is handed to GetDataRows. For example, skip 20
					// and take 10 ask the context for the rows after the first 20, up to 10 of
					// them.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVInventorySupplier] A " + condition, skip, take, parameters);
				}
				// The DataTable is turned into objects by the ToList extension. How it handles
				// columns not listed in columns is decided there.
				return dt.ToList<view_IVInventorySupplier>();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region GetObject
		
		/// <summary>
		/// Runs the filtered query with alias A and maps only the first returned row. It returns
		/// null when no row matches.
		/// </summary>
		public ElleDor.view_IVInventorySupplier GetObject(string schema, string condition, params object[] parameters)
		{
			try 
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventorySupplier] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					var t = new view_IVInventorySupplier();
					// The loop returns inside its first pass, so any further rows are ignored.
					// Callers that need a particular row must make the condition or its ORDER BY
					// put that row first.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
						{
							t.SupplierId = (Guid)dr["SupplierId"];
						}
						if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
						{
							t.SupplierCode = Convert.ToString(dr["SupplierCode"]);
						}
						if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
						{
							t.SupplierName = Convert.ToString(dr["SupplierName"]);
						}
						if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
						{
							t.ContactName = Convert.ToString(dr["ContactName"]);
						}
						if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
						{
							t.Phone = Convert.ToString(dr["Phone"]);
						}
						if (dr["Email"] != null && dr["Email"] != DBNull.Value)
						{
							t.Email = Convert.ToString(dr["Email"]);
						}
						if (dr["Address"] != null && dr["Address"] != DBNull.Value)
						{
							t.Address = Convert.ToString(dr["Address"]);
						}
						if (dr["TaxCode"] != null && dr["TaxCode"] != DBNull.Value)
						{
							t.TaxCode = Convert.ToString(dr["TaxCode"]);
						}
						if (dr["BankAccount"] != null && dr["BankAccount"] != DBNull.Value)
						{
							t.BankAccount = Convert.ToString(dr["BankAccount"]);
						}
						if (dr["PaymentTerms"] != null && dr["PaymentTerms"] != DBNull.Value)
						{
							t.PaymentTerms = Convert.ToString(dr["PaymentTerms"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							t.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							t.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							t.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							t.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							t.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						if (dr["IsDefault"] != null && dr["IsDefault"] != DBNull.Value)
						{
							t.IsDefault = Convert.ToBoolean(dr["IsDefault"]);
						}
						if (dr["BankName"] != null && dr["BankName"] != DBNull.Value)
						{
							t.BankName = Convert.ToString(dr["BankName"]);
						}
						if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
						{
							t.CreateFullName = Convert.ToString(dr["CreateFullName"]);
						}
						if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
						{
							t.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
						}
						return t;
					}
				}
				// Reached only when the query returned no rows, so callers must handle null.
				return null;

			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Single-object form of GetObjectLimit that selects only the listed columns. It returns
		/// null for an empty result and otherwise uses the ToObject extension.
		/// </summary>
		public view_IVInventorySupplier GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try 
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventorySupplier] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// The whole DataTable is passed to ToObject. Which row it uses when several
					// match is decided by that extension.
					return dt.ToObject<view_IVInventorySupplier>();
				}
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
