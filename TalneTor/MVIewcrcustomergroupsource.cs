/*
 * Reads rows from the view_CRCustomerGroupSource view in a schema the caller names, and returns
 * them as a raw DataTable, a list of view_CRCustomerGroupSource objects or a single object. Every
 * method builds its SELECT text from the schema, the bracketed view name and, where one is given,
 * a condition written by the caller. It sends that text and any parameters through the injected
 * IDataContext, which is the class's only state. The full-row readers copy each known column by
 * hand and skip null or DBNull values. The Limit variants let the caller choose the columns and
 * pass the result table to the ToList or ToObject extensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
using TalneTor;


namespace TalneTor {
	/// <summary>
	/// Each instance is bound to one data context through its constructor and keeps no per-call
	/// state, so repeated calls with different schemas share nothing.
	/// </summary>
	public class MVIewcrcustomergroupsource : IVIewcrcustomergroupsource {

		/// <summary>
		/// Set once by the constructor and used by every query below; if a null context is passed
		/// in, the first call throws.
		/// </summary>
		private IDataContext _dataContext;

		public MVIewcrcustomergroupsource(IDataContext dataContext) {
			this._dataContext = dataContext;
		}


		/// <summary>
		/// Returns the whole view, with every column and row, in whatever order the database
		/// yields, because no ORDER BY is added.
		/// </summary>
		public DataTable GetDataTable(string schema) {
			try {
				// The schema is placed before the bracketed view name with a dot, so a schema of
				// dbo produces SELECT * FROM dbo.[view_CRCustomerGroupSource].
				return this._dataContext.GetData(@"SELECT * FROM " + schema + ".[view_CRCustomerGroupSource]");
			}
			catch {
				// Rethrows the caught exception as it is, so callers see the original error and
				// stack trace from the data context.
				throw;
			}
		}

		/// <summary>
		/// The condition is appended directly after the view name with a space and no alias. It
		/// must therefore begin with a clause keyword such as WHERE or ORDER BY, or be empty. A
		/// null condition concatenates as an empty string.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
			try {
				return this._dataContext.GetData(@"SELECT * FROM " + schema + ".[view_CRCustomerGroupSource] " + condition, parameters);
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Loads the full view and builds one new object per row, so an empty view yields an empty
		/// list, not null.
		/// </summary>
		public List<view_CRCustomerGroupSource> GetListObject(string schema) {
			try {
				DataTable table = this._dataContext.GetData(@"SELECT * FROM " + schema + ".[view_CRCustomerGroupSource]");
				List<view_CRCustomerGroupSource> listDomain = new List<view_CRCustomerGroupSource>();
				// The loop keeps row order, so the list index matches the DataTable row index.
				foreach (DataRow rowDomain in table.Rows) {
					view_CRCustomerGroupSource itemDomain = new view_CRCustomerGroupSource();
					// DataRow's name indexer throws when the column is absent, so the view must
					// expose every column read below. A DBNull leaves that property at its default
					// value.
					if (rowDomain["GroupSourceId"] != null && rowDomain["GroupSourceId"] != DBNull.Value) {
						// This is an unboxing cast, not a Convert call, so the column must arrive
						// as a Guid value; any other stored type throws InvalidCastException.
						itemDomain.GroupSourceId = (Guid)rowDomain["GroupSourceId"];
					}
					if (rowDomain["GroupSourceName"] != null && rowDomain["GroupSourceName"] != DBNull.Value) {
						itemDomain.GroupSourceName = Convert.ToString(rowDomain["GroupSourceName"]);
					}
					if (rowDomain["FK_MasterSource"] != null && rowDomain["FK_MasterSource"] != DBNull.Value) {
						// Convert.ToInt32 accepts any convertible numeric or string value. A value
						// outside the Int32 range, or text that is not numeric, throws instead of
						// being truncated.
						itemDomain.FK_MasterSource = Convert.ToInt32(rowDomain["FK_MasterSource"]);
					}
					if (rowDomain["Website"] != null && rowDomain["Website"] != DBNull.Value) {
						itemDomain.Website = Convert.ToString(rowDomain["Website"]);
					}
					if (rowDomain["Phone"] != null && rowDomain["Phone"] != DBNull.Value) {
						itemDomain.Phone = Convert.ToString(rowDomain["Phone"]);
					}
					if (rowDomain["Note"] != null && rowDomain["Note"] != DBNull.Value) {
						itemDomain.Note = Convert.ToString(rowDomain["Note"]);
					}
					if (rowDomain["Inactive"] != null && rowDomain["Inactive"] != DBNull.Value) {
						// Convert.ToBoolean takes bit columns as bool, and it also accepts
						// numbers, where zero is false, and the strings True or False.
						itemDomain.Inactive = Convert.ToBoolean(rowDomain["Inactive"]);
					}
					if (rowDomain["CreateUser"] != null && rowDomain["CreateUser"] != DBNull.Value) {
						itemDomain.CreateUser = Convert.ToString(rowDomain["CreateUser"]);
					}
					if (rowDomain["CreateDate"] != null && rowDomain["CreateDate"] != DBNull.Value) {
						itemDomain.CreateDate = Convert.ToDateTime(rowDomain["CreateDate"]);
					}
					if (rowDomain["ModifyUser"] != null && rowDomain["ModifyUser"] != DBNull.Value) {
						itemDomain.ModifyUser = Convert.ToString(rowDomain["ModifyUser"]);
					}
					if (rowDomain["ModifyDate"] != null && rowDomain["ModifyDate"] != DBNull.Value) {
						itemDomain.ModifyDate = Convert.ToDateTime(rowDomain["ModifyDate"]);
					}
					if (rowDomain["NotityDate"] != null && rowDomain["NotityDate"] != DBNull.Value) {
						itemDomain.NotityDate = Convert.ToDateTime(rowDomain["NotityDate"]);
					}
					if (rowDomain["CRFullName"] != null && rowDomain["CRFullName"] != DBNull.Value) {
						itemDomain.CRFullName = Convert.ToString(rowDomain["CRFullName"]);
					}
					if (rowDomain["MDFullName"] != null && rowDomain["MDFullName"] != DBNull.Value) {
						itemDomain.MDFullName = Convert.ToString(rowDomain["MDFullName"]);
					}
					if (rowDomain["MasterSourceName"] != null && rowDomain["MasterSourceName"] != DBNull.Value) {
						itemDomain.MasterSourceName = Convert.ToString(rowDomain["MasterSourceName"]);
					}
					if (rowDomain["SortIndex"] != null && rowDomain["SortIndex"] != DBNull.Value) {
						itemDomain.SortIndex = Convert.ToInt32(rowDomain["SortIndex"]);
					}
					if (rowDomain["FK_GroupFilter"] != null && rowDomain["FK_GroupFilter"] != DBNull.Value) {
						itemDomain.FK_GroupFilter = Convert.ToInt32(rowDomain["FK_GroupFilter"]);
					}
					if (rowDomain["GroupFilterName"] != null && rowDomain["GroupFilterName"] != DBNull.Value) {
						itemDomain.GroupFilterName = Convert.ToString(rowDomain["GroupFilterName"]);
					}
					// The item is added even when every column was DBNull, so each source row
					// yields exactly one object.
					listDomain.Add(itemDomain);
				}
				return listDomain;
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Same mapping as the schema-only overload, with the view aliased as A, so the condition
		/// can qualify columns as A.ColumnName and can join other tables to A.
		/// </summary>
		public List<view_CRCustomerGroupSource> GetListObject(string schema, string condition, params object[] parameters) {
			try {
				// Selecting A.* keeps only the view's own columns, even when the condition joins
				// extra tables, so the mapping below finds the same column set as the unfiltered
				// read.
				DataTable table = this._dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_CRCustomerGroupSource] A " + condition, parameters);
				List<view_CRCustomerGroupSource> listDomain = new List<view_CRCustomerGroupSource>();
				foreach (DataRow rowDomain in table.Rows) {
					view_CRCustomerGroupSource itemDomain = new view_CRCustomerGroupSource();
					if (rowDomain["GroupSourceId"] != null && rowDomain["GroupSourceId"] != DBNull.Value) {
						itemDomain.GroupSourceId = (Guid)rowDomain["GroupSourceId"];
					}
					if (rowDomain["GroupSourceName"] != null && rowDomain["GroupSourceName"] != DBNull.Value) {
						itemDomain.GroupSourceName = Convert.ToString(rowDomain["GroupSourceName"]);
					}
					if (rowDomain["FK_MasterSource"] != null && rowDomain["FK_MasterSource"] != DBNull.Value) {
						itemDomain.FK_MasterSource = Convert.ToInt32(rowDomain["FK_MasterSource"]);
					}
					if (rowDomain["Website"] != null && rowDomain["Website"] != DBNull.Value) {
						itemDomain.Website = Convert.ToString(rowDomain["Website"]);
					}
					if (rowDomain["Phone"] != null && rowDomain["Phone"] != DBNull.Value) {
						itemDomain.Phone = Convert.ToString(rowDomain["Phone"]);
					}
					if (rowDomain["Note"] != null && rowDomain["Note"] != DBNull.Value) {
						itemDomain.Note = Convert.ToString(rowDomain["Note"]);
					}
					if (rowDomain["Inactive"] != null && rowDomain["Inactive"] != DBNull.Value) {
						itemDomain.Inactive = Convert.ToBoolean(rowDomain["Inactive"]);
					}
					if (rowDomain["CreateUser"] != null && rowDomain["CreateUser"] != DBNull.Value) {
						itemDomain.CreateUser = Convert.ToString(rowDomain["CreateUser"]);
					}
					if (rowDomain["CreateDate"] != null && rowDomain["CreateDate"] != DBNull.Value) {
						itemDomain.CreateDate = Convert.ToDateTime(rowDomain["CreateDate"]);
					}
					if (rowDomain["ModifyUser"] != null && rowDomain["ModifyUser"] != DBNull.Value) {
						itemDomain.ModifyUser = Convert.ToString(rowDomain["ModifyUser"]);
					}
					if (rowDomain["ModifyDate"] != null && rowDomain["ModifyDate"] != DBNull.Value) {
						itemDomain.ModifyDate = Convert.ToDateTime(rowDomain["ModifyDate"]);
					}
					if (rowDomain["NotityDate"] != null && rowDomain["NotityDate"] != DBNull.Value) {
						itemDomain.NotityDate = Convert.ToDateTime(rowDomain["NotityDate"]);
					}
					if (rowDomain["CRFullName"] != null && rowDomain["CRFullName"] != DBNull.Value) {
						itemDomain.CRFullName = Convert.ToString(rowDomain["CRFullName"]);
					}
					if (rowDomain["MDFullName"] != null && rowDomain["MDFullName"] != DBNull.Value) {
						itemDomain.MDFullName = Convert.ToString(rowDomain["MDFullName"]);
					}
					if (rowDomain["MasterSourceName"] != null && rowDomain["MasterSourceName"] != DBNull.Value) {
						itemDomain.MasterSourceName = Convert.ToString(rowDomain["MasterSourceName"]);
					}
					if (rowDomain["SortIndex"] != null && rowDomain["SortIndex"] != DBNull.Value) {
						itemDomain.SortIndex = Convert.ToInt32(rowDomain["SortIndex"]);
					}
					if (rowDomain["FK_GroupFilter"] != null && rowDomain["FK_GroupFilter"] != DBNull.Value) {
						itemDomain.FK_GroupFilter = Convert.ToInt32(rowDomain["FK_GroupFilter"]);
					}
					if (rowDomain["GroupFilterName"] != null && rowDomain["GroupFilterName"] != DBNull.Value) {
						itemDomain.GroupFilterName = Convert.ToString(rowDomain["GroupFilterName"]);
					}
					listDomain.Add(itemDomain);
				}
				return listDomain;
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// The caller supplies the column list, which may refer to the alias A, so this method can
		/// return partly filled objects. Mapping is left to the ToList extension, not to the
		/// hand-written checks.
		/// </summary>
		public List<view_CRCustomerGroupSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
			try {
				DataTable dataTable;
				// A take of zero or less reads every matching row and ignores skip. For example,
				// take 0 with skip 20 still returns all rows, while take 10 with skip 20 goes to
				// the paging branch.
				if (take <= 0 || (take == 0 && skip == 0)) {
					 dataTable = this._dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_CRCustomerGroupSource] A " + condition, parameters);
				}
				else {
					// GetDataRows receives skip before take, the reverse of this method's
					// parameter order. With skip 20 and take 10, rows 21 to 30 of the result are
					// requested.
					dataTable = this._dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[view_CRCustomerGroupSource] A " + condition, skip, take, parameters);
				}
				// The table is converted as returned, so an empty result passes an empty table to
				// ToList.
				return dataTable.ToList<view_CRCustomerGroupSource>();
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Returns null when no row matches, and otherwise an object built only from the first row.
		/// Adding an ORDER BY to the condition decides which row that is.
		/// </summary>
		public view_CRCustomerGroupSource GetObject(string schema, string condition, params object[] parameters) {
			try {
				DataTable table = this._dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_CRCustomerGroupSource] A " + condition, parameters);
				// This check comes before the object is created, so a caller can test for null to
				// detect no match, not an empty object.
				if (table.Rows.Count > 0) {
					view_CRCustomerGroupSource domain = new view_CRCustomerGroupSource();
					// The loop runs once at most because of the break at its end. It is a way to
					// reach the first row of the collection.
					foreach (DataRow rowDomain in table.Rows) {
						if (rowDomain["GroupSourceId"] != null && rowDomain["GroupSourceId"] != DBNull.Value) {
							domain.GroupSourceId = (Guid)rowDomain["GroupSourceId"];
						}
						if (rowDomain["GroupSourceName"] != null && rowDomain["GroupSourceName"] != DBNull.Value) {
							domain.GroupSourceName = Convert.ToString(rowDomain["GroupSourceName"]);
						}
						if (rowDomain["FK_MasterSource"] != null && rowDomain["FK_MasterSource"] != DBNull.Value) {
							domain.FK_MasterSource = Convert.ToInt32(rowDomain["FK_MasterSource"]);
						}
						if (rowDomain["Website"] != null && rowDomain["Website"] != DBNull.Value) {
							domain.Website = Convert.ToString(rowDomain["Website"]);
						}
						if (rowDomain["Phone"] != null && rowDomain["Phone"] != DBNull.Value) {
							domain.Phone = Convert.ToString(rowDomain["Phone"]);
						}
						if (rowDomain["Note"] != null && rowDomain["Note"] != DBNull.Value) {
							domain.Note = Convert.ToString(rowDomain["Note"]);
						}
						if (rowDomain["Inactive"] != null && rowDomain["Inactive"] != DBNull.Value) {
							domain.Inactive = Convert.ToBoolean(rowDomain["Inactive"]);
						}
						if (rowDomain["CreateUser"] != null && rowDomain["CreateUser"] != DBNull.Value) {
							domain.CreateUser = Convert.ToString(rowDomain["CreateUser"]);
						}
						if (rowDomain["CreateDate"] != null && rowDomain["CreateDate"] != DBNull.Value) {
							domain.CreateDate = Convert.ToDateTime(rowDomain["CreateDate"]);
						}
						if (rowDomain["ModifyUser"] != null && rowDomain["ModifyUser"] != DBNull.Value) {
							domain.ModifyUser = Convert.ToString(rowDomain["ModifyUser"]);
						}
						if (rowDomain["ModifyDate"] != null && rowDomain["ModifyDate"] != DBNull.Value) {
							domain.ModifyDate = Convert.ToDateTime(rowDomain["ModifyDate"]);
						}
						if (rowDomain["NotityDate"] != null && rowDomain["NotityDate"] != DBNull.Value) {
							domain.NotityDate = Convert.ToDateTime(rowDomain["NotityDate"]);
						}
						if (rowDomain["CRFullName"] != null && rowDomain["CRFullName"] != DBNull.Value) {
							domain.CRFullName = Convert.ToString(rowDomain["CRFullName"]);
						}
						if (rowDomain["MDFullName"] != null && rowDomain["MDFullName"] != DBNull.Value) {
							domain.MDFullName = Convert.ToString(rowDomain["MDFullName"]);
						}
						if (rowDomain["MasterSourceName"] != null && rowDomain["MasterSourceName"] != DBNull.Value) {
							domain.MasterSourceName = Convert.ToString(rowDomain["MasterSourceName"]);
						}
						if (rowDomain["SortIndex"] != null && rowDomain["SortIndex"] != DBNull.Value) {
							domain.SortIndex = Convert.ToInt32(rowDomain["SortIndex"]);
						}
						if (rowDomain["FK_GroupFilter"] != null && rowDomain["FK_GroupFilter"] != DBNull.Value) {
							domain.FK_GroupFilter = Convert.ToInt32(rowDomain["FK_GroupFilter"]);
						}
						if (rowDomain["GroupFilterName"] != null && rowDomain["GroupFilterName"] != DBNull.Value) {
							domain.GroupFilterName = Convert.ToString(rowDomain["GroupFilterName"]);
						}
						// Stops after the first row, so any later matching rows are read from the
						// database but ignored.
						break;
					}
					return domain;
				}
				return null;
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Single-object version of GetListObjectLimit. The caller picks the columns, and the
		/// result is null when the query returns no rows.
		/// </summary>
		public view_CRCustomerGroupSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
			try {
				DataTable dataTable = this._dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_CRCustomerGroupSource] A " + condition, parameters);
				// ToObject is reached only with at least one row, so it is never handed an empty
				// table from this method.
				if (dataTable.Rows.Count > 0) {
					return dataTable.ToObject<view_CRCustomerGroupSource>();
				}
				return null;
			}
			catch {
				throw;
			}
		}
	}

}
