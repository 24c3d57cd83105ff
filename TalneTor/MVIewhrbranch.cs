/*
 * Reads the view_HRBranch view in a schema the caller chooses, using the IDataContext passed to
 * the constructor, and returns the rows as a DataTable, a list of view_HRBranch objects or a
 * single object. Every method builds its SELECT by joining strings: the schema, an optional column
 * list and a caller-supplied condition tail. The parameters array goes to the data context
 * unchanged. GetListObject and GetObject copy fourteen named columns into each object by hand. The
 * Limit variants leave mapping to the ToList and ToObject extensions, so they can take a partial
 * column list.
 */
namespace TalneTor
{
	using ElleDor;
	using System;
	using System.Collections.Generic;
	using System.Data;

	public class MVIewhrbranch : IVIewhrbranch
	{
		#region "Construction"

		/// <summary>
		/// Set once by the constructor and used by every query method; it is the class's only
		/// field.
		/// </summary>
		private IDataContext _dataContext;

		public MVIewhrbranch(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		#endregion
		#region "Methods"

		public DataTable GetDataTable(string schema)
		{
			try
			{
				// The schema is placed verbatim before the bracketed view name, so "dbo" yields
				// SELECT * FROM dbo.[view_HRBranch].
				string strSQL = "SELECT * FROM " + schema + ".[view_HRBranch]";
				return _dataContext.GetData(strSQL);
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
				// The view gets no alias here, unlike the other methods that take a condition, so
				// the condition must name columns without an A. prefix. It is appended after one
				// space and must be SQL that is valid after a FROM clause, such as a WHERE clause.
				string strSQL = "SELECT * FROM " + schema + ".[view_HRBranch] " + condition;
				return _dataContext.GetData(strSQL, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_HRBranch> GetListObject(string schema)
		{
			try
			{
				string strSQL = "SELECT * FROM " + schema + ".[view_HRBranch]";
				DataTable dt = _dataContext.GetData(strSQL);
				List<view_HRBranch> objResults = new List<view_HRBranch>();
				// Each DataRow becomes one new object, and an empty result gives an empty list,
				// not null.
				foreach (DataRow dr in dt.Rows)
				{
					view_HRBranch item = new view_HRBranch();
					// Indexing a DataRow by a column name its table lacks throws
					// ArgumentException, so this mapping needs every listed column in the result,
					// which SELECT * supplies. A SQL NULL arrives as DBNull.Value; the assignment
					// is then skipped and the property keeps its default.
					if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value)
					{
						// Convert.ToInt32 accepts numeric and numeric-string values. It rounds a
						// fraction to the nearest even integer (2.5 becomes 2) and throws
						// OverflowException outside the Int32 range.
						item.BranchId = Convert.ToInt32(dr["BranchId"]);
					}

					if (dr["FK_HROrgranizaion"] != null && dr["FK_HROrgranizaion"] != DBNull.Value)
					{
						// This is an unboxing cast, not a Convert call, so the stored value must
						// be a boxed Guid; any other type throws InvalidCastException.
						item.FK_HROrgranizaion = (Guid?)dr["FK_HROrgranizaion"];
					}

					if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
					{
						item.ShortCode = Convert.ToString(dr["ShortCode"]);
					}

					if (dr["EmpCode"] != null && dr["EmpCode"] != DBNull.Value)
					{
						item.EmpCode = Convert.ToString(dr["EmpCode"]);
					}

					if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
					{
						item.BranchName = Convert.ToString(dr["BranchName"]);
					}

					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean turns a bit value into bool and also accepts numbers,
						// where any non-zero value is true, or the strings True and False.
						item.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}

					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(dr["CreateUser"]);
					}

					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}

					if (dr["OGShortCode"] != null && dr["OGShortCode"] != DBNull.Value)
					{
						item.OGShortCode = Convert.ToString(dr["OGShortCode"]);
					}

					if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
					{
						item.ShortName = Convert.ToString(dr["ShortName"]);
					}

					if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
					{
						item.OrganizationName = Convert.ToString(dr["OrganizationName"]);
					}

					if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
					{
						item.CRFullName = Convert.ToString(dr["CRFullName"]);
					}

					if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
					{
						item.MitaCode = Convert.ToString(dr["MitaCode"]);
					}

					if (dr["MitaComCode"] != null && dr["MitaComCode"] != DBNull.Value)
					{
						item.MitaComCode = Convert.ToString(dr["MitaComCode"]);
					}

					objResults.Add(item);
				}

				return objResults;
			}
			catch
			{
				throw;
			}
		}

		public List<view_HRBranch> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets the condition refer to columns as A.Name. If the condition adds
				// a JOIN, A.* still selects only the view's columns, which the mapping below
				// reads.
				string strSQL = "SELECT A.* FROM " + schema + ".[view_HRBranch] A " + condition;
				DataTable dt = _dataContext.GetData(strSQL, parameters);
				List<view_HRBranch> objResults = new List<view_HRBranch>();
				foreach (DataRow dr in dt.Rows)
				{
					view_HRBranch item = new view_HRBranch();
					if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value)
					{
						item.BranchId = Convert.ToInt32(dr["BranchId"]);
					}

					if (dr["FK_HROrgranizaion"] != null && dr["FK_HROrgranizaion"] != DBNull.Value)
					{
						item.FK_HROrgranizaion = (Guid?)dr["FK_HROrgranizaion"];
					}

					if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
					{
						item.ShortCode = Convert.ToString(dr["ShortCode"]);
					}

					if (dr["EmpCode"] != null && dr["EmpCode"] != DBNull.Value)
					{
						item.EmpCode = Convert.ToString(dr["EmpCode"]);
					}

					if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
					{
						item.BranchName = Convert.ToString(dr["BranchName"]);
					}

					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						item.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}

					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(dr["CreateUser"]);
					}

					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}

					if (dr["OGShortCode"] != null && dr["OGShortCode"] != DBNull.Value)
					{
						item.OGShortCode = Convert.ToString(dr["OGShortCode"]);
					}

					if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
					{
						item.ShortName = Convert.ToString(dr["ShortName"]);
					}

					if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
					{
						item.OrganizationName = Convert.ToString(dr["OrganizationName"]);
					}

					if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
					{
						item.CRFullName = Convert.ToString(dr["CRFullName"]);
					}

					if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
					{
						item.MitaCode = Convert.ToString(dr["MitaCode"]);
					}

					if (dr["MitaComCode"] != null && dr["MitaComCode"] != DBNull.Value)
					{
						item.MitaComCode = Convert.ToString(dr["MitaComCode"]);
					}

					objResults.Add(item);
				}

				return objResults;
			}
			catch
			{
				throw;
			}
		}

		public List<view_HRBranch> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less reads all matching rows and ignores skip, so take 0 with
				// skip 20 still returns the whole result.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					// The columns value is inserted verbatim, so it may be * or a list of
					// A.-prefixed names.
					string strSQL = "SELECT " + columns + " FROM " + schema + ".[view_HRBranch] A " + condition;
					dt = _dataContext.GetData(strSQL, parameters);
				}
				else
				{
					string strSQL = "SELECT " + columns + " FROM " + schema + ".[view_HRBranch] A " + condition;
					// With take 10 and skip 20, this passes 20 and then 10 to GetDataRows, skip
					// before take.
					dt = _dataContext.GetDataRows(strSQL, skip, take, parameters);
				}

				// Mapping goes through the ToList extension rather than the hand-written lookups
				// above, so a partial column list does not reach those per-column indexers.
				return dt.ToList<view_HRBranch>();
			}
			catch
			{
				throw;
			}
		}

		public view_HRBranch GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string strSQL = "SELECT A.* FROM " + schema + ".[view_HRBranch] A " + condition;
				DataTable dt = _dataContext.GetData(strSQL, parameters);
				// No matching row gives null rather than an empty object.
				if (dt.Rows.Count > 0)
				{
					view_HRBranch objResult = new view_HRBranch();
					// Only the first row is mapped before the break. With several matches the rest
					// are dropped, and which row is kept depends on the ordering the condition
					// supplies.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value)
						{
							objResult.BranchId = Convert.ToInt32(dr["BranchId"]);
						}

						if (dr["FK_HROrgranizaion"] != null && dr["FK_HROrgranizaion"] != DBNull.Value)
						{
							objResult.FK_HROrgranizaion = (Guid?)dr["FK_HROrgranizaion"];
						}

						if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
						{
							objResult.ShortCode = Convert.ToString(dr["ShortCode"]);
						}

						if (dr["EmpCode"] != null && dr["EmpCode"] != DBNull.Value)
						{
							objResult.EmpCode = Convert.ToString(dr["EmpCode"]);
						}

						if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
						{
							objResult.BranchName = Convert.ToString(dr["BranchName"]);
						}

						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							objResult.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}

						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objResult.CreateUser = Convert.ToString(dr["CreateUser"]);
						}

						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objResult.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}

						if (dr["OGShortCode"] != null && dr["OGShortCode"] != DBNull.Value)
						{
							objResult.OGShortCode = Convert.ToString(dr["OGShortCode"]);
						}

						if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
						{
							objResult.ShortName = Convert.ToString(dr["ShortName"]);
						}

						if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
						{
							objResult.OrganizationName = Convert.ToString(dr["OrganizationName"]);
						}

						if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
						{
							objResult.CRFullName = Convert.ToString(dr["CRFullName"]);
						}

						if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
						{
							objResult.MitaCode = Convert.ToString(dr["MitaCode"]);
						}

						if (dr["MitaComCode"] != null && dr["MitaComCode"] != DBNull.Value)
						{
							objResult.MitaComCode = Convert.ToString(dr["MitaComCode"]);
						}

						break;
					}

					return objResult;
				}

				return null;
			}
			catch
			{
				throw;
			}
		}

		public view_HRBranch GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string strSQL = "SELECT " + columns + " FROM " + schema + ".[view_HRBranch] A " + condition;
				DataTable dt = _dataContext.GetData(strSQL, parameters);
				if (dt.Rows.Count > 0)
				{
					// The Rows.Count check above keeps the null result for no match, as in
					// GetObject.
					return dt.ToObject<view_HRBranch>();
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
