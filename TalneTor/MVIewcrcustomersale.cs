/*
 * Reads the view_CRCustomerSale view in a schema the caller names, and returns a DataTable, a list
 * of view_CRCustomerSale objects or one object. Each method joins the schema, the bracketed view
 * name and an optional raw condition into a SELECT, then runs it with any parameters through the
 * IDataContext passed to the constructor. The full-row readers copy the view's customer, sale,
 * creator, organisation and employee columns into object properties, and a null or DBNull value
 * leaves a property at its default. The Limit methods take a column list and delegate conversion
 * to the ToList and ToObject extensions. Paging applies only when take is positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
using TalneTor;


namespace TalneTor {
	/// <summary>
	/// The instance holds only the data context, so one object can serve queries against several
	/// schemas in turn.
	/// </summary>
	public class MVIewcrcustomersale : IVIewcrcustomersale {

		/// <summary>
		/// Assigned once in the constructor and never replaced. Every query in the class depends on
		/// it being non-null.
		/// </summary>
		private IDataContext _dataContext;

		public MVIewcrcustomersale(IDataContext dataContext) {
			this._dataContext = dataContext;
		}


		/// <summary>
		/// Returns every row and column of the view in database order, with no filter or sort.
		/// </summary>
		public DataTable GetDataTable(string schema) {
			try {
				// For a schema named sales, the text becomes SELECT * FROM
				// sales.[view_CRCustomerSale].
				return this._dataContext.GetData(@"SELECT * FROM " + schema + ".[view_CRCustomerSale]");
			}
			catch {
				// A bare throw passes the data-context exception upward with its original stack
				// trace.
				throw;
			}
		}

		/// <summary>
		/// No alias is given to the view here, unlike the object readers. The condition is added
		/// after a single space, so it should start with WHERE, ORDER BY or a similar clause; null
		/// or empty adds nothing.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
			try {
				return this._dataContext.GetData(@"SELECT * FROM " + schema + ".[view_CRCustomerSale] " + condition, parameters);
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Reads the whole view and maps each row to a new view_CRCustomerSale. With no rows the
		/// result is an empty list.
		/// </summary>
		public List<view_CRCustomerSale> GetListObject(string schema) {
			try {
				DataTable table = this._dataContext.GetData(@"SELECT * FROM " + schema + ".[view_CRCustomerSale]");
				List<view_CRCustomerSale> listDomain = new List<view_CRCustomerSale>();
				foreach (DataRow rowDomain in table.Rows) {
					view_CRCustomerSale itemDomain = new view_CRCustomerSale();
					// Reading a column by name throws when the result lacks it, so all nineteen
					// columns checked below must exist in the view.
					if (rowDomain["FK_CustomerId"] != null && rowDomain["FK_CustomerId"] != DBNull.Value) {
						// Unboxing to Guid requires a uniqueidentifier value in the column; a
						// string form of a Guid would throw InvalidCastException.
						itemDomain.FK_CustomerId = (Guid)rowDomain["FK_CustomerId"];
					}
					if (rowDomain["FK_Sale"] != null && rowDomain["FK_Sale"] != DBNull.Value) {
						// FK_Sale is read as text through Convert.ToString, so numeric or other
						// stored values are turned into their string form, not rejected.
						itemDomain.FK_Sale = Convert.ToString(rowDomain["FK_Sale"]);
					}
					if (rowDomain["CreateUser"] != null && rowDomain["CreateUser"] != DBNull.Value) {
						itemDomain.CreateUser = Convert.ToString(rowDomain["CreateUser"]);
					}
					if (rowDomain["CreateDate"] != null && rowDomain["CreateDate"] != DBNull.Value) {
						// Convert.ToDateTime takes stored datetime values directly and parses
						// strings using the current culture; text it cannot parse throws
						// FormatException.
						itemDomain.CreateDate = Convert.ToDateTime(rowDomain["CreateDate"]);
					}
					if (rowDomain["LastUpdate"] != null && rowDomain["LastUpdate"] != DBNull.Value) {
						itemDomain.LastUpdate = Convert.ToDateTime(rowDomain["LastUpdate"]);
					}
					if (rowDomain["CreateFullName"] != null && rowDomain["CreateFullName"] != DBNull.Value) {
						itemDomain.CreateFullName = Convert.ToString(rowDomain["CreateFullName"]);
					}
					if (rowDomain["CustomerName"] != null && rowDomain["CustomerName"] != DBNull.Value) {
						itemDomain.CustomerName = Convert.ToString(rowDomain["CustomerName"]);
					}
					if (rowDomain["CompanyName"] != null && rowDomain["CompanyName"] != DBNull.Value) {
						itemDomain.CompanyName = Convert.ToString(rowDomain["CompanyName"]);
					}
					if (rowDomain["SaleFullName"] != null && rowDomain["SaleFullName"] != DBNull.Value) {
						itemDomain.SaleFullName = Convert.ToString(rowDomain["SaleFullName"]);
					}
					if (rowDomain["SaleNickName"] != null && rowDomain["SaleNickName"] != DBNull.Value) {
						itemDomain.SaleNickName = Convert.ToString(rowDomain["SaleNickName"]);
					}
					if (rowDomain["OrganizationName"] != null && rowDomain["OrganizationName"] != DBNull.Value) {
						itemDomain.OrganizationName = Convert.ToString(rowDomain["OrganizationName"]);
					}
					if (rowDomain["CompanyShortName"] != null && rowDomain["CompanyShortName"] != DBNull.Value) {
						itemDomain.CompanyShortName = Convert.ToString(rowDomain["CompanyShortName"]);
					}
					if (rowDomain["DepartmentName"] != null && rowDomain["DepartmentName"] != DBNull.Value) {
						itemDomain.DepartmentName = Convert.ToString(rowDomain["DepartmentName"]);
					}
					if (rowDomain["SubDepartmentName"] != null && rowDomain["SubDepartmentName"] != DBNull.Value) {
						itemDomain.SubDepartmentName = Convert.ToString(rowDomain["SubDepartmentName"]);
					}
					if (rowDomain["EmployeeCode"] != null && rowDomain["EmployeeCode"] != DBNull.Value) {
						itemDomain.EmployeeCode = Convert.ToString(rowDomain["EmployeeCode"]);
					}
					if (rowDomain["EmployeeName"] != null && rowDomain["EmployeeName"] != DBNull.Value) {
						itemDomain.EmployeeName = Convert.ToString(rowDomain["EmployeeName"]);
					}
					if (rowDomain["GroupSourceId"] != null && rowDomain["GroupSourceId"] != DBNull.Value) {
						// A second Guid column read with a direct cast, under the same rule as
						// FK_CustomerId: any non-Guid value throws.
						itemDomain.GroupSourceId = (Guid)rowDomain["GroupSourceId"];
					}
					if (rowDomain["MasterSourceId"] != null && rowDomain["MasterSourceId"] != DBNull.Value) {
						// MasterSourceId goes through Convert.ToInt32, so small integer or decimal
						// columns also work, but a value above Int32.MaxValue throws
						// OverflowException.
						itemDomain.MasterSourceId = Convert.ToInt32(rowDomain["MasterSourceId"]);
					}
					if (rowDomain["NICKNAMECODE"] != null && rowDomain["NICKNAMECODE"] != DBNull.Value) {
						itemDomain.NICKNAMECODE = Convert.ToString(rowDomain["NICKNAMECODE"]);
					}
					// Rows whose columns are all DBNull still produce an object with default
					// properties, so the list length equals the row count.
					listDomain.Add(itemDomain);
				}
				return listDomain;
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Filtered version of the full read. The view is aliased A so that the condition can use
		/// A-qualified columns or join other tables.
		/// </summary>
		public List<view_CRCustomerSale> GetListObject(string schema, string condition, params object[] parameters) {
			try {
				// A.* limits the selected columns to the view's own, which keeps the by-name
				// column reads below valid when the condition adds joins.
				DataTable table = this._dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_CRCustomerSale] A " + condition, parameters);
				List<view_CRCustomerSale> listDomain = new List<view_CRCustomerSale>();
				foreach (DataRow rowDomain in table.Rows) {
					view_CRCustomerSale itemDomain = new view_CRCustomerSale();
					if (rowDomain["FK_CustomerId"] != null && rowDomain["FK_CustomerId"] != DBNull.Value) {
						itemDomain.FK_CustomerId = (Guid)rowDomain["FK_CustomerId"];
					}
					if (rowDomain["FK_Sale"] != null && rowDomain["FK_Sale"] != DBNull.Value) {
						itemDomain.FK_Sale = Convert.ToString(rowDomain["FK_Sale"]);
					}
					if (rowDomain["CreateUser"] != null && rowDomain["CreateUser"] != DBNull.Value) {
						itemDomain.CreateUser = Convert.ToString(rowDomain["CreateUser"]);
					}
					if (rowDomain["CreateDate"] != null && rowDomain["CreateDate"] != DBNull.Value) {
						itemDomain.CreateDate = Convert.ToDateTime(rowDomain["CreateDate"]);
					}
					if (rowDomain["LastUpdate"] != null && rowDomain["LastUpdate"] != DBNull.Value) {
						itemDomain.LastUpdate = Convert.ToDateTime(rowDomain["LastUpdate"]);
					}
					if (rowDomain["CreateFullName"] != null && rowDomain["CreateFullName"] != DBNull.Value) {
						itemDomain.CreateFullName = Convert.ToString(rowDomain["CreateFullName"]);
					}
					if (rowDomain["CustomerName"] != null && rowDomain["CustomerName"] != DBNull.Value) {
						itemDomain.CustomerName = Convert.ToString(rowDomain["CustomerName"]);
					}
					if (rowDomain["CompanyName"] != null && rowDomain["CompanyName"] != DBNull.Value) {
						itemDomain.CompanyName = Convert.ToString(rowDomain["CompanyName"]);
					}
					if (rowDomain["SaleFullName"] != null && rowDomain["SaleFullName"] != DBNull.Value) {
						itemDomain.SaleFullName = Convert.ToString(rowDomain["SaleFullName"]);
					}
					if (rowDomain["SaleNickName"] != null && rowDomain["SaleNickName"] != DBNull.Value) {
						itemDomain.SaleNickName = Convert.ToString(rowDomain["SaleNickName"]);
					}
					if (rowDomain["OrganizationName"] != null && rowDomain["OrganizationName"] != DBNull.Value) {
						itemDomain.OrganizationName = Convert.ToString(rowDomain["OrganizationName"]);
					}
					if (rowDomain["CompanyShortName"] != null && rowDomain["CompanyShortName"] != DBNull.Value) {
						itemDomain.CompanyShortName = Convert.ToString(rowDomain["CompanyShortName"]);
					}
					if (rowDomain["DepartmentName"] != null && rowDomain["DepartmentName"] != DBNull.Value) {
						itemDomain.DepartmentName = Convert.ToString(rowDomain["DepartmentName"]);
					}
					if (rowDomain["SubDepartmentName"] != null && rowDomain["SubDepartmentName"] != DBNull.Value) {
						itemDomain.SubDepartmentName = Convert.ToString(rowDomain["SubDepartmentName"]);
					}
					if (rowDomain["EmployeeCode"] != null && rowDomain["EmployeeCode"] != DBNull.Value) {
						itemDomain.EmployeeCode = Convert.ToString(rowDomain["EmployeeCode"]);
					}
					if (rowDomain["EmployeeName"] != null && rowDomain["EmployeeName"] != DBNull.Value) {
						itemDomain.EmployeeName = Convert.ToString(rowDomain["EmployeeName"]);
					}
					if (rowDomain["GroupSourceId"] != null && rowDomain["GroupSourceId"] != DBNull.Value) {
						itemDomain.GroupSourceId = (Guid)rowDomain["GroupSourceId"];
					}
					if (rowDomain["MasterSourceId"] != null && rowDomain["MasterSourceId"] != DBNull.Value) {
						itemDomain.MasterSourceId = Convert.ToInt32(rowDomain["MasterSourceId"]);
					}
					if (rowDomain["NICKNAMECODE"] != null && rowDomain["NICKNAMECODE"] != DBNull.Value) {
						itemDomain.NICKNAMECODE = Convert.ToString(rowDomain["NICKNAMECODE"]);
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
		/// The result contains only the columns named in the columns argument; properties with no
		/// matching column are left for ToList to handle and are not set by this class.
		/// </summary>
		public List<view_CRCustomerSale> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
			try {
				DataTable dataTable;
				// Paging is used only when take is positive. Take 0 or a negative take returns all
				// rows whatever skip is; for example, take -1 with skip 5 still reads the full
				// result.
				if (take <= 0 || (take == 0 && skip == 0)) {
					 dataTable = this._dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_CRCustomerSale] A " + condition, parameters);
				}
				else {
					// skip is passed before take. A request with take 25 and skip 50 asks
					// GetDataRows for the 25 rows that follow the first 50.
					dataTable = this._dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[view_CRCustomerSale] A " + condition, skip, take, parameters);
				}
				// The conversion result is returned directly, with no extra checks on the table
				// contents.
				return dataTable.ToList<view_CRCustomerSale>();
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Looks up one record: null when nothing matches, and otherwise an object filled from the
		/// first returned row only.
		/// </summary>
		public view_CRCustomerSale GetObject(string schema, string condition, params object[] parameters) {
			try {
				DataTable table = this._dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_CRCustomerSale] A " + condition, parameters);
				// The row count is checked first, so the no-match case returns null and never an
				// object with default fields.
				if (table.Rows.Count > 0) {
					view_CRCustomerSale domain = new view_CRCustomerSale();
					// The foreach serves only to take the first row, because the break below ends
					// it after one pass.
					foreach (DataRow rowDomain in table.Rows) {
						if (rowDomain["FK_CustomerId"] != null && rowDomain["FK_CustomerId"] != DBNull.Value) {
							domain.FK_CustomerId = (Guid)rowDomain["FK_CustomerId"];
						}
						if (rowDomain["FK_Sale"] != null && rowDomain["FK_Sale"] != DBNull.Value) {
							domain.FK_Sale = Convert.ToString(rowDomain["FK_Sale"]);
						}
						if (rowDomain["CreateUser"] != null && rowDomain["CreateUser"] != DBNull.Value) {
							domain.CreateUser = Convert.ToString(rowDomain["CreateUser"]);
						}
						if (rowDomain["CreateDate"] != null && rowDomain["CreateDate"] != DBNull.Value) {
							domain.CreateDate = Convert.ToDateTime(rowDomain["CreateDate"]);
						}
						if (rowDomain["LastUpdate"] != null && rowDomain["LastUpdate"] != DBNull.Value) {
							domain.LastUpdate = Convert.ToDateTime(rowDomain["LastUpdate"]);
						}
						if (rowDomain["CreateFullName"] != null && rowDomain["CreateFullName"] != DBNull.Value) {
							domain.CreateFullName = Convert.ToString(rowDomain["CreateFullName"]);
						}
						if (rowDomain["CustomerName"] != null && rowDomain["CustomerName"] != DBNull.Value) {
							domain.CustomerName = Convert.ToString(rowDomain["CustomerName"]);
						}
						if (rowDomain["CompanyName"] != null && rowDomain["CompanyName"] != DBNull.Value) {
							domain.CompanyName = Convert.ToString(rowDomain["CompanyName"]);
						}
						if (rowDomain["SaleFullName"] != null && rowDomain["SaleFullName"] != DBNull.Value) {
							domain.SaleFullName = Convert.ToString(rowDomain["SaleFullName"]);
						}
						if (rowDomain["SaleNickName"] != null && rowDomain["SaleNickName"] != DBNull.Value) {
							domain.SaleNickName = Convert.ToString(rowDomain["SaleNickName"]);
						}
						if (rowDomain["OrganizationName"] != null && rowDomain["OrganizationName"] != DBNull.Value) {
							domain.OrganizationName = Convert.ToString(rowDomain["OrganizationName"]);
						}
						if (rowDomain["CompanyShortName"] != null && rowDomain["CompanyShortName"] != DBNull.Value) {
							domain.CompanyShortName = Convert.ToString(rowDomain["CompanyShortName"]);
						}
						if (rowDomain["DepartmentName"] != null && rowDomain["DepartmentName"] != DBNull.Value) {
							domain.DepartmentName = Convert.ToString(rowDomain["DepartmentName"]);
						}
						if (rowDomain["SubDepartmentName"] != null && rowDomain["SubDepartmentName"] != DBNull.Value) {
							domain.SubDepartmentName = Convert.ToString(rowDomain["SubDepartmentName"]);
						}
						if (rowDomain["EmployeeCode"] != null && rowDomain["EmployeeCode"] != DBNull.Value) {
							domain.EmployeeCode = Convert.ToString(rowDomain["EmployeeCode"]);
						}
						if (rowDomain["EmployeeName"] != null && rowDomain["EmployeeName"] != DBNull.Value) {
							domain.EmployeeName = Convert.ToString(rowDomain["EmployeeName"]);
						}
						if (rowDomain["GroupSourceId"] != null && rowDomain["GroupSourceId"] != DBNull.Value) {
							domain.GroupSourceId = (Guid)rowDomain["GroupSourceId"];
						}
						if (rowDomain["MasterSourceId"] != null && rowDomain["MasterSourceId"] != DBNull.Value) {
							domain.MasterSourceId = Convert.ToInt32(rowDomain["MasterSourceId"]);
						}
						if (rowDomain["NICKNAMECODE"] != null && rowDomain["NICKNAMECODE"] != DBNull.Value) {
							domain.NICKNAMECODE = Convert.ToString(rowDomain["NICKNAMECODE"]);
						}
						// Ends the loop after mapping the first row; any further rows in the table
						// are dropped, so the condition's ORDER BY decides which record is
						// returned.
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
		/// Column-limited single read. The caller's columns argument may use the A alias, and
		/// conversion of the first row is left to ToObject.
		/// </summary>
		public view_CRCustomerSale GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
			try {
				DataTable dataTable = this._dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_CRCustomerSale] A " + condition, parameters);
				// An empty result returns null before ToObject is called, so ToObject only ever
				// sees a table with at least one row.
				if (dataTable.Rows.Count > 0) {
					return dataTable.ToObject<view_CRCustomerSale>();
				}
				return null;
			}
			catch {
				throw;
			}
		}
	}

}
