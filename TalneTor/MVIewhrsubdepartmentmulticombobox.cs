/*
 * Reads sub-department rows from the view_HRSubDepartmentMultiCombobox view in a caller-chosen
 * schema through the injected IDataContext. It returns them as a DataTable, a list of
 * view_HRSubDepartmentMultiCombobox objects, or a single object. Each method builds its SQL by
 * joining the schema, the bracketed view name and an optional caller-supplied condition, then
 * passes it with its parameters to GetData, or to GetDataRows for paged reads. The list and
 * single-object methods copy five columns by hand, while the Limit variants pass the table to the
 * ToList and ToObject extensions. No state is shared beyond the data context set in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ElleDor;

namespace TalneTor
{
	public class MVIewhrsubdepartmentmulticombobox : IVIewhrsubdepartmentmulticombobox
	{
		/// <summary>
		/// Set once by the constructor and used by every query, so all database access goes through
		/// this one context.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewhrsubdepartmentmulticombobox(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns the whole view unfiltered, passing an empty parameter array because the SQL has
		/// no placeholders to bind.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSubDepartmentMultiCombobox]", new object[]{});
			}
			catch
			{
				// The bare throw rethrows with the original stack trace, so callers see the data
				// context's exception unchanged.
				throw;
			}
		}
		/// <summary>
		/// The condition is appended verbatim after the view name with no alias, so it must be a
		/// complete SQL fragment such as a WHERE clause. A condition written with the A. prefix
		/// used by the other overloads would not resolve here.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSubDepartmentMultiCombobox] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_HRSubDepartmentMultiCombobox> GetListObject(string schema)
		{
			try
			{
				DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSubDepartmentMultiCombobox]", new object[]{});
				List<view_HRSubDepartmentMultiCombobox> list = new List<view_HRSubDepartmentMultiCombobox>();
				view_HRSubDepartmentMultiCombobox view_HRSubDepartmentMultiCombobox;
				// Builds one new object per row in result order, so an empty view gives an empty
				// list rather than null.
				foreach(DataRow row in dataTable.Rows)
				{
					view_HRSubDepartmentMultiCombobox = new view_HRSubDepartmentMultiCombobox();
					// A column is copied only when it holds a value, and a DBNull column leaves
					// the property at its default. For strings this keeps null instead of the
					// empty string that Convert.ToString returns for DBNull.
					if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
					{
						// This is plain unboxing, so the column must hold a Guid; a value of any
						// other type throws InvalidCastException.
						view_HRSubDepartmentMultiCombobox.SubDepartmentID = (Guid)row["SubDepartmentID"];
					}
					if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
					{
						view_HRSubDepartmentMultiCombobox.OrganizationName = Convert.ToString(row["OrganizationName"]);
					}
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{
						view_HRSubDepartmentMultiCombobox.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
					{
						view_HRSubDepartmentMultiCombobox.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean accepts a bit value or a number, so 0 gives false and
						// any non-zero number gives true.
						view_HRSubDepartmentMultiCombobox.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					list.Add(view_HRSubDepartmentMultiCombobox);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HRSubDepartmentMultiCombobox> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The view is aliased A so the condition can qualify columns as A.Name. Only A's
				// columns are selected, even if the condition joins other tables.
				DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRSubDepartmentMultiCombobox] A " + condition, parameters);
				List<view_HRSubDepartmentMultiCombobox> list = new List<view_HRSubDepartmentMultiCombobox>();
				view_HRSubDepartmentMultiCombobox view_HRSubDepartmentMultiCombobox;
				foreach(DataRow row in dataTable.Rows)
				{
					view_HRSubDepartmentMultiCombobox = new view_HRSubDepartmentMultiCombobox();
					if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
					{
						view_HRSubDepartmentMultiCombobox.SubDepartmentID = (Guid)row["SubDepartmentID"];
					}
					if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
					{
						view_HRSubDepartmentMultiCombobox.OrganizationName = Convert.ToString(row["OrganizationName"]);
					}
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{
						view_HRSubDepartmentMultiCombobox.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
					{
						view_HRSubDepartmentMultiCombobox.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						view_HRSubDepartmentMultiCombobox.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					list.Add(view_HRSubDepartmentMultiCombobox);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HRSubDepartmentMultiCombobox> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// A take of zero or less turns paging off: every matching row is read and skip is
				// ignored, so take 0 with skip 20 still returns all rows. A positive take, such as
				// take 10 with skip 20, goes to GetDataRows, which receives skip before take.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRSubDepartmentMultiCombobox] A " + condition, parameters);
				}
				else
				{
					dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRSubDepartmentMultiCombobox] A " + condition, skip, take, parameters);
				}
				// Rows are converted by the ToList extension instead of the manual mapping, so
				// only the columns named in the columns argument reach it.
				return dataTable.ToList<view_HRSubDepartmentMultiCombobox>();
			}
			catch
			{
				throw;
			}
		}

		public view_HRSubDepartmentMultiCombobox GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRSubDepartmentMultiCombobox] A " + condition, parameters);
				// An empty result yields null rather than an empty object.
				if (dataTable.Rows.Count > 0)
				{
					view_HRSubDepartmentMultiCombobox view_HRSubDepartmentMultiCombobox = new view_HRSubDepartmentMultiCombobox();
					foreach(DataRow row in dataTable.Rows)
					{
						if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
						{
							view_HRSubDepartmentMultiCombobox.SubDepartmentID = (Guid)row["SubDepartmentID"];
						}
						if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
						{
							view_HRSubDepartmentMultiCombobox.OrganizationName = Convert.ToString(row["OrganizationName"]);
						}
						if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
						{
							view_HRSubDepartmentMultiCombobox.DepartmentName = Convert.ToString(row["DepartmentName"]);
						}
						if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
						{
							view_HRSubDepartmentMultiCombobox.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							view_HRSubDepartmentMultiCombobox.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
						// Only the first row is mapped. When several rows match, the result
						// depends on the row order the condition produces, for example through an
						// ORDER BY in it.
						break;
					}
					return view_HRSubDepartmentMultiCombobox;
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}
		public view_HRSubDepartmentMultiCombobox GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRSubDepartmentMultiCombobox] A " + condition, parameters);
				if (dataTable.Rows.Count > 0)
				{
					// Conversion is left to the ToObject extension, which this method calls only
					// when at least one row came back.
					return dataTable.ToObject<view_HRSubDepartmentMultiCombobox>();
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}
	}
}
