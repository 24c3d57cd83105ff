/*
 * Reads and writes rows of the HRWarehouseTransaction table in a schema the caller chooses, and
 * maps each row to and from an ElleDor.HRWarehouseTransaction object. Every method builds its SQL
 * by string concatenation from the schema, and often from a caller-supplied condition or column
 * list. It then passes that SQL to the injected IDataContext, which gives back a DataTable or an
 * int count. Reads can return a raw DataTable, a list of objects or a single object. Writes can
 * insert, update or delete by key, by object, by condition or by list. The list-wide writes just
 * loop over the single-row methods, so they share the same statements and parameter sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Holds no state besides the data context, so one instance can serve any schema, because the
	/// schema is passed in on every call rather than stored.
	/// </summary>
	public class MHRwarehousetransaction : IHRwarehousetransaction
	{
		
		/// <summary>
		/// Every query and command goes through this context. It is set once in the constructor and
		/// never reassigned, and no method checks it for null, so a null context throws on the
		/// first call made.
		/// </summary>
		private IDataContext _dataContext;

		/// <summary>
		/// Stores the context as given and runs nothing, so no database work happens until a method
		/// is called.
		/// </summary>
		public MHRwarehousetransaction(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		
		#region Hàm Dùng chung

   		//Lay datatable
		public System.Data.DataTable GetDataTable(string schema)
		{
			// Returns every row and column of the table, with no filter and no ordering.
			try
			{
				// The schema is joined directly in front of the bracketed table name, so it must
				// already be a usable schema name such as dbo; an empty schema leaves a bare
				// leading dot in the statement.
				string sqlCommand = "SELECT * FROM "+ schema +".[HRWarehouseTransaction]";
				System.Data.DataTable tbl = _dataContext.GetData(sqlCommand);
				return tbl; 
			}
			catch
			{
				// A bare throw keeps the original stack trace. Every catch block in this class
				// does only this, except the one in InsertReturnAutonumber.
				throw;
			}	
		}

		//Lay datatable co dieu kien
		public System.Data.DataTable GetDataTable(string schema,string condition, params object[] parameters)
		{
			try
			{
				// The condition is appended after the table name with no alias, so it must begin
				// with its own WHERE and name columns unqualified, for example "WHERE
				// FK_WarehouseID=@W". The parameters array goes to GetData unchanged.
				string sqlCommand = "SELECT * FROM "+ schema +".[HRWarehouseTransaction] " + condition;
				System.Data.DataTable tbl = _dataContext.GetData(sqlCommand,parameters);
				return tbl; 
			}
			catch
			{
				throw;
			}	
		}

                        //lay danh sách đối tượng
		public System.Collections.Generic.List<HRWarehouseTransaction> GetListObject(string schema)
		{
			try
			{
				string sqlCommand = "SELECT * FROM "+ schema +".[HRWarehouseTransaction]";
				System.Data.DataTable tbl = _dataContext.GetData(sqlCommand);
				System.Collections.Generic.List<ElleDor.HRWarehouseTransaction> list = new System.Collections.Generic.List<ElleDor.HRWarehouseTransaction>();
				ElleDor.HRWarehouseTransaction _HRWarehouseTransaction;	
				// Each row becomes a fresh object. A column holding DBNull is skipped, so that
				// property keeps whatever value a new HRWarehouseTransaction starts with. An empty
				// table yields an empty list, not null.
				foreach (DataRow _dr in tbl.Rows)
				{
					_HRWarehouseTransaction = new ElleDor.HRWarehouseTransaction();
					// Columns are looked up by name, so the result must contain all sixteen mapped
					// columns or the DataRow indexer throws. Guid columns are cast directly and
					// throw InvalidCastException on any other stored type. Strings, dates and
					// booleans go through Convert, which also accepts numeric values such as 1 for
					// true.
					if (_dr["TransactionID"]!= null && _dr["TransactionID"] != DBNull.Value) _HRWarehouseTransaction.TransactionID = (System.Guid)_dr["TransactionID"];
					if (_dr["ShortCode"]!= null && _dr["ShortCode"] != DBNull.Value) _HRWarehouseTransaction.ShortCode = System.Convert.ToString(_dr["ShortCode"]);
					if (_dr["FK_WarehouseID"]!= null && _dr["FK_WarehouseID"] != DBNull.Value) _HRWarehouseTransaction.FK_WarehouseID = (System.Guid)_dr["FK_WarehouseID"];
					if (_dr["FK_EmployeeID"]!= null && _dr["FK_EmployeeID"] != DBNull.Value) _HRWarehouseTransaction.FK_EmployeeID = (System.Guid)_dr["FK_EmployeeID"];
					if (_dr["TransactionType"]!= null && _dr["TransactionType"] != DBNull.Value) _HRWarehouseTransaction.TransactionType = System.Convert.ToString(_dr["TransactionType"]);
					if (_dr["TransactionDate"]!= null && _dr["TransactionDate"] != DBNull.Value) _HRWarehouseTransaction.TransactionDate = System.Convert.ToDateTime(_dr["TransactionDate"]);
					if (_dr["Note"]!= null && _dr["Note"] != DBNull.Value) _HRWarehouseTransaction.Note = System.Convert.ToString(_dr["Note"]);
					if (_dr["IsApproved"]!= null && _dr["IsApproved"] != DBNull.Value) _HRWarehouseTransaction.IsApproved = System.Convert.ToBoolean(_dr["IsApproved"]);
					if (_dr["FK_ApprovedByID"]!= null && _dr["FK_ApprovedByID"] != DBNull.Value) _HRWarehouseTransaction.FK_ApprovedByID = (System.Guid)_dr["FK_ApprovedByID"];
					if (_dr["ApprovalDate"]!= null && _dr["ApprovalDate"] != DBNull.Value) _HRWarehouseTransaction.ApprovalDate = System.Convert.ToDateTime(_dr["ApprovalDate"]);
					if (_dr["CreatedDate"]!= null && _dr["CreatedDate"] != DBNull.Value) _HRWarehouseTransaction.CreatedDate = System.Convert.ToDateTime(_dr["CreatedDate"]);
					if (_dr["CreateUser"]!= null && _dr["CreateUser"] != DBNull.Value) _HRWarehouseTransaction.CreateUser = System.Convert.ToString(_dr["CreateUser"]);
					if (_dr["LastModifyDate"]!= null && _dr["LastModifyDate"] != DBNull.Value) _HRWarehouseTransaction.LastModifyDate = System.Convert.ToDateTime(_dr["LastModifyDate"]);
					if (_dr["LastModifyUser"]!= null && _dr["LastModifyUser"] != DBNull.Value) _HRWarehouseTransaction.LastModifyUser = System.Convert.ToString(_dr["LastModifyUser"]);
					if (_dr["Inactive"]!= null && _dr["Inactive"] != DBNull.Value) _HRWarehouseTransaction.Inactive = System.Convert.ToBoolean(_dr["Inactive"]);
					// RowVersion is read here as a byte array, but none of the insert or update
					// statements in this class write it.
					if (_dr["RowVersion"]!= null && _dr["RowVersion"] != DBNull.Value)  _HRWarehouseTransaction.RowVersion = (byte[])_dr["RowVersion"];
					list.Add(_HRWarehouseTransaction);
				}
				return list;
			}
			catch
			{
				throw;
			}	
		}

		//lay danh sách đối tượng Co dieu kien
		public System.Collections.Generic.List<HRWarehouseTransaction> GetListObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				// Unlike the DataTable overload, the table is aliased A here, so the condition may
				// use A.Column or join other tables on A. SELECT A.* limits the columns to this
				// table, so the mapping below still finds the names it expects.
				string sqlCommand = "SELECT A.* FROM "+ schema +".[HRWarehouseTransaction] A " + condition;
				System.Data.DataTable tbl = _dataContext.GetData(sqlCommand,parameters);
				System.Collections.Generic.List<ElleDor.HRWarehouseTransaction> list = new System.Collections.Generic.List<ElleDor.HRWarehouseTransaction>();
				ElleDor.HRWarehouseTransaction _HRWarehouseTransaction;	
				// This mapping repeats the unfiltered overload column for column. A change to the
				// table's columns has to be made in each copy, including the two single-object
				// readers below.
				foreach (DataRow _dr in tbl.Rows)
				{
					_HRWarehouseTransaction = new ElleDor.HRWarehouseTransaction();
					if (_dr["TransactionID"]!= null && _dr["TransactionID"] != DBNull.Value) _HRWarehouseTransaction.TransactionID = (System.Guid)_dr["TransactionID"];
					if (_dr["ShortCode"]!= null && _dr["ShortCode"] != DBNull.Value) _HRWarehouseTransaction.ShortCode = System.Convert.ToString(_dr["ShortCode"]);
					if (_dr["FK_WarehouseID"]!= null && _dr["FK_WarehouseID"] != DBNull.Value) _HRWarehouseTransaction.FK_WarehouseID = (System.Guid)_dr["FK_WarehouseID"];
					if (_dr["FK_EmployeeID"]!= null && _dr["FK_EmployeeID"] != DBNull.Value) _HRWarehouseTransaction.FK_EmployeeID = (System.Guid)_dr["FK_EmployeeID"];
					if (_dr["TransactionType"]!= null && _dr["TransactionType"] != DBNull.Value) _HRWarehouseTransaction.TransactionType = System.Convert.ToString(_dr["TransactionType"]);
					if (_dr["TransactionDate"]!= null && _dr["TransactionDate"] != DBNull.Value) _HRWarehouseTransaction.TransactionDate = System.Convert.ToDateTime(_dr["TransactionDate"]);
					if (_dr["Note"]!= null && _dr["Note"] != DBNull.Value) _HRWarehouseTransaction.Note = System.Convert.ToString(_dr["Note"]);
					if (_dr["IsApproved"]!= null && _dr["IsApproved"] != DBNull.Value) _HRWarehouseTransaction.IsApproved = System.Convert.ToBoolean(_dr["IsApproved"]);
					if (_dr["FK_ApprovedByID"]!= null && _dr["FK_ApprovedByID"] != DBNull.Value) _HRWarehouseTransaction.FK_ApprovedByID = (System.Guid)_dr["FK_ApprovedByID"];
					if (_dr["ApprovalDate"]!= null && _dr["ApprovalDate"] != DBNull.Value) _HRWarehouseTransaction.ApprovalDate = System.Convert.ToDateTime(_dr["ApprovalDate"]);
					if (_dr["CreatedDate"]!= null && _dr["CreatedDate"] != DBNull.Value) _HRWarehouseTransaction.CreatedDate = System.Convert.ToDateTime(_dr["CreatedDate"]);
					if (_dr["CreateUser"]!= null && _dr["CreateUser"] != DBNull.Value) _HRWarehouseTransaction.CreateUser = System.Convert.ToString(_dr["CreateUser"]);
					if (_dr["LastModifyDate"]!= null && _dr["LastModifyDate"] != DBNull.Value) _HRWarehouseTransaction.LastModifyDate = System.Convert.ToDateTime(_dr["LastModifyDate"]);
					if (_dr["LastModifyUser"]!= null && _dr["LastModifyUser"] != DBNull.Value) _HRWarehouseTransaction.LastModifyUser = System.Convert.ToString(_dr["LastModifyUser"]);
					if (_dr["Inactive"]!= null && _dr["Inactive"] != DBNull.Value) _HRWarehouseTransaction.Inactive = System.Convert.ToBoolean(_dr["Inactive"]);
					if (_dr["RowVersion"]!= null && _dr["RowVersion"] != DBNull.Value)  _HRWarehouseTransaction.RowVersion = (byte[])_dr["RowVersion"];
					list.Add(_HRWarehouseTransaction);
				}
				return list;
			}
			catch
			{
				throw;
			}	
		}

		//lay danh sách đối tượng hạn chế theo rows
		public System.Collections.Generic.List<HRWarehouseTransaction> GetListObjectLimit(string schema, string columns, string condition,Int32 take, Int32 skip, params object[] parameters)
		{
			try
			{
				System.Data.DataTable tbl = new DataTable();
				// When take is zero or negative, the whole filtered result is read with GetData.
				// Only a positive take sends skip and take to GetDataRows. For example, take=10
				// and skip=20 pass 20 and then 10, while take=0 ignores skip entirely.
				if (take <= 0 || (take == 0 && skip == 0))
					tbl = _dataContext.GetData("SELECT " + columns +" FROM "+ schema +".[HRWarehouseTransaction] A " + condition ,parameters);
				else
					tbl = _dataContext.GetDataRows("SELECT " + columns +" FROM "+ schema +".[HRWarehouseTransaction] A " + condition, skip, take, parameters);
				// Mapping is left to the ToList extension here instead of the per-column code
				// above. This lets the columns argument, which sits between SELECT and FROM and
				// can use alias A, fetch a subset such as "A.TransactionID, A.ShortCode".
				return tbl.ToList<ElleDor.HRWarehouseTransaction>();
			}
			catch
			{
				throw;
			}	
		}	
		
		//lay 1 doi tuong
		public ElleDor.HRWarehouseTransaction GetObject(string schema,System.Guid TransactionID)
		{
			try
			{
				// Only the key is a parameter here. It is passed to the context as a name-value
				// pair: "@TransactionID" followed by the Guid.
				string sqlCommand = "SELECT * FROM "+ schema +".[HRWarehouseTransaction] ";
				sqlCommand += "where TransactionID=@TransactionID";
				System.Data.DataTable tbl = _dataContext.GetData(sqlCommand,"@TransactionID",TransactionID);
				// When no row matches, the method returns null rather than an empty object, so
				// callers must check for null before using the result.
				if (tbl.Rows.Count > 0)
				{
					ElleDor.HRWarehouseTransaction _HRWarehouseTransaction = new ElleDor.HRWarehouseTransaction();
					// Only the first row is mapped, and then the loop breaks. Because
					// TransactionID is matched exactly, a second row could only come from a
					// repeated key, and it would be ignored.
					foreach (DataRow _dr in tbl.Rows)
					{
						if (_dr["TransactionID"]!= null && _dr["TransactionID"] != DBNull.Value) _HRWarehouseTransaction.TransactionID = (System.Guid)_dr["TransactionID"];
						if (_dr["ShortCode"]!= null && _dr["ShortCode"] != DBNull.Value) _HRWarehouseTransaction.ShortCode = System.Convert.ToString(_dr["ShortCode"]);
					if (_dr["FK_WarehouseID"]!= null && _dr["FK_WarehouseID"] != DBNull.Value) _HRWarehouseTransaction.FK_WarehouseID = (System.Guid)_dr["FK_WarehouseID"];
					if (_dr["FK_EmployeeID"]!= null && _dr["FK_EmployeeID"] != DBNull.Value) _HRWarehouseTransaction.FK_EmployeeID = (System.Guid)_dr["FK_EmployeeID"];
						if (_dr["TransactionType"]!= null && _dr["TransactionType"] != DBNull.Value) _HRWarehouseTransaction.TransactionType = System.Convert.ToString(_dr["TransactionType"]);
						if (_dr["TransactionDate"]!= null && _dr["TransactionDate"] != DBNull.Value) _HRWarehouseTransaction.TransactionDate = System.Convert.ToDateTime(_dr["TransactionDate"]);
						if (_dr["Note"]!= null && _dr["Note"] != DBNull.Value) _HRWarehouseTransaction.Note = System.Convert.ToString(_dr["Note"]);
						if (_dr["IsApproved"]!= null && _dr["IsApproved"] != DBNull.Value) _HRWarehouseTransaction.IsApproved = System.Convert.ToBoolean(_dr["IsApproved"]);
					if (_dr["FK_ApprovedByID"]!= null && _dr["FK_ApprovedByID"] != DBNull.Value) _HRWarehouseTransaction.FK_ApprovedByID = (System.Guid)_dr["FK_ApprovedByID"];
						if (_dr["ApprovalDate"]!= null && _dr["ApprovalDate"] != DBNull.Value) _HRWarehouseTransaction.ApprovalDate = System.Convert.ToDateTime(_dr["ApprovalDate"]);
						if (_dr["CreatedDate"]!= null && _dr["CreatedDate"] != DBNull.Value) _HRWarehouseTransaction.CreatedDate = System.Convert.ToDateTime(_dr["CreatedDate"]);
						if (_dr["CreateUser"]!= null && _dr["CreateUser"] != DBNull.Value) _HRWarehouseTransaction.CreateUser = System.Convert.ToString(_dr["CreateUser"]);
						if (_dr["LastModifyDate"]!= null && _dr["LastModifyDate"] != DBNull.Value) _HRWarehouseTransaction.LastModifyDate = System.Convert.ToDateTime(_dr["LastModifyDate"]);
						if (_dr["LastModifyUser"]!= null && _dr["LastModifyUser"] != DBNull.Value) _HRWarehouseTransaction.LastModifyUser = System.Convert.ToString(_dr["LastModifyUser"]);
						if (_dr["Inactive"]!= null && _dr["Inactive"] != DBNull.Value) _HRWarehouseTransaction.Inactive = System.Convert.ToBoolean(_dr["Inactive"]);
						if (_dr["RowVersion"]!= null && _dr["RowVersion"] != DBNull.Value)  _HRWarehouseTransaction.RowVersion = (byte[])_dr["RowVersion"];
						break;
					}
					return _HRWarehouseTransaction;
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


		//lay 1 doi tuong có dieu kien
		public ElleDor.HRWarehouseTransaction GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				// Uses the same alias A as the list overload. When the condition matches several
				// rows, only the first row the database returns becomes the result, so the
				// condition needs its own ORDER BY if it matters which row that is.
				string sqlCommand = "SELECT A.* FROM "+ schema +".[HRWarehouseTransaction] A " + condition;
				System.Data.DataTable tbl = _dataContext.GetData(sqlCommand,parameters);
				if (tbl.Rows.Count > 0)
				{
					ElleDor.HRWarehouseTransaction _HRWarehouseTransaction = new ElleDor.HRWarehouseTransaction();
					foreach (DataRow _dr in tbl.Rows)
					{
						if (_dr["TransactionID"]!= null && _dr["TransactionID"] != DBNull.Value) _HRWarehouseTransaction.TransactionID = (System.Guid)_dr["TransactionID"];
						if (_dr["ShortCode"]!= null && _dr["ShortCode"] != DBNull.Value) _HRWarehouseTransaction.ShortCode = System.Convert.ToString(_dr["ShortCode"]);
					if (_dr["FK_WarehouseID"]!= null && _dr["FK_WarehouseID"] != DBNull.Value) _HRWarehouseTransaction.FK_WarehouseID = (System.Guid)_dr["FK_WarehouseID"];
					if (_dr["FK_EmployeeID"]!= null && _dr["FK_EmployeeID"] != DBNull.Value) _HRWarehouseTransaction.FK_EmployeeID = (System.Guid)_dr["FK_EmployeeID"];
						if (_dr["TransactionType"]!= null && _dr["TransactionType"] != DBNull.Value) _HRWarehouseTransaction.TransactionType = System.Convert.ToString(_dr["TransactionType"]);
						if (_dr["TransactionDate"]!= null && _dr["TransactionDate"] != DBNull.Value) _HRWarehouseTransaction.TransactionDate = System.Convert.ToDateTime(_dr["TransactionDate"]);
						if (_dr["Note"]!= null && _dr["Note"] != DBNull.Value) _HRWarehouseTransaction.Note = System.Convert.ToString(_dr["Note"]);
						if (_dr["IsApproved"]!= null && _dr["IsApproved"] != DBNull.Value) _HRWarehouseTransaction.IsApproved = System.Convert.ToBoolean(_dr["IsApproved"]);
					if (_dr["FK_ApprovedByID"]!= null && _dr["FK_ApprovedByID"] != DBNull.Value) _HRWarehouseTransaction.FK_ApprovedByID = (System.Guid)_dr["FK_ApprovedByID"];
						if (_dr["ApprovalDate"]!= null && _dr["ApprovalDate"] != DBNull.Value) _HRWarehouseTransaction.ApprovalDate = System.Convert.ToDateTime(_dr["ApprovalDate"]);
						if (_dr["CreatedDate"]!= null && _dr["CreatedDate"] != DBNull.Value) _HRWarehouseTransaction.CreatedDate = System.Convert.ToDateTime(_dr["CreatedDate"]);
						if (_dr["CreateUser"]!= null && _dr["CreateUser"] != DBNull.Value) _HRWarehouseTransaction.CreateUser = System.Convert.ToString(_dr["CreateUser"]);
						if (_dr["LastModifyDate"]!= null && _dr["LastModifyDate"] != DBNull.Value) _HRWarehouseTransaction.LastModifyDate = System.Convert.ToDateTime(_dr["LastModifyDate"]);
						if (_dr["LastModifyUser"]!= null && _dr["LastModifyUser"] != DBNull.Value) _HRWarehouseTransaction.LastModifyUser = System.Convert.ToString(_dr["LastModifyUser"]);
						if (_dr["Inactive"]!= null && _dr["Inactive"] != DBNull.Value) _HRWarehouseTransaction.Inactive = System.Convert.ToBoolean(_dr["Inactive"]);
						if (_dr["RowVersion"]!= null && _dr["RowVersion"] != DBNull.Value)  _HRWarehouseTransaction.RowVersion = (byte[])_dr["RowVersion"];
						break;
					}
					return _HRWarehouseTransaction;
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
		
		//lay 1 doi tuong limit
		public ElleDor.HRWarehouseTransaction GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// The caller's column list goes straight between SELECT and FROM. The row count is
				// checked before ToObject, so an empty result returns null instead of reaching the
				// mapper.
				System.Data.DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM "+ schema +".[HRWarehouseTransaction] A " + condition, parameters);
				if (tbl.Rows.Count > 0)
				{
					return tbl.ToObject<ElleDor.HRWarehouseTransaction>();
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
		

        //insert 1 dòng xuất dữ liệu
		public bool InsertOnSubmit(string schema, ElleDor.HRWarehouseTransaction _HRWarehouseTransaction)
		{
			try
			{
				// RowVersion is left out of the column list, so only the other fifteen columns are
				// written and RowVersion is left to the table's own handling. TransactionID comes
				// from the object, so the caller must set the key before inserting.
				string Sqlcommand="INSERT INTO "+ schema +".[HRWarehouseTransaction](TransactionID, ShortCode, FK_WarehouseID, FK_EmployeeID, TransactionType, TransactionDate, Note, IsApproved, FK_ApprovedByID, ApprovalDate, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@TransactionID, @ShortCode, @FK_WarehouseID, @FK_EmployeeID, @TransactionType, @TransactionDate, @Note, @IsApproved, @FK_ApprovedByID, @ApprovalDate, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)";
				// Date properties pass through ConvertDateString before being bound, while the
				// other values are passed as they are. The method returns true whenever
				// ExecuteNonQuery returns at all, so the count it reports is discarded and a
				// failure shows up only as an exception.
				_dataContext.ExecuteNonQuery(Sqlcommand, "@TransactionID", _HRWarehouseTransaction.TransactionID,"@ShortCode", _HRWarehouseTransaction.ShortCode,"@FK_WarehouseID", _HRWarehouseTransaction.FK_WarehouseID,"@FK_EmployeeID", _HRWarehouseTransaction.FK_EmployeeID,"@TransactionType", _HRWarehouseTransaction.TransactionType,"@TransactionDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.TransactionDate),"@Note", _HRWarehouseTransaction.Note,"@IsApproved", _HRWarehouseTransaction.IsApproved,"@FK_ApprovedByID", _HRWarehouseTransaction.FK_ApprovedByID,"@ApprovalDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.ApprovalDate),"@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.CreatedDate),"@CreateUser", _HRWarehouseTransaction.CreateUser,"@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.LastModifyDate),"@LastModifyUser", _HRWarehouseTransaction.LastModifyUser,"@Inactive", _HRWarehouseTransaction.Inactive );
				return true;
			}
			catch
			{
				throw;
			}
		}

		//luu toan bo danh sach
		public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.HRWarehouseTransaction> _HRWarehouseTransactions)
		{
			// Rows are inserted one statement at a time, and no transaction is opened here. If the
			// third item throws, the loop stops and the first two have already been sent. An empty
			// list does nothing.
			foreach (ElleDor.HRWarehouseTransaction _HRWarehouseTransaction in _HRWarehouseTransactions)
			{
				InsertOnSubmit(schema, _HRWarehouseTransaction);		
			}
		}

        //Insert 1 Dòng, trả về số dòng đã thêm
		public Int32 InsertReturnAutonumber(string schema, ElleDor.HRWarehouseTransaction _HRWarehouseTransaction)
		{
			try
			{
				// Uses the same statement and bindings as InsertOnSubmit, but returns the count
				// that ExecuteNonQuery reports, so a successful single-row insert yields 1.
				string Sqlcommand="INSERT INTO "+ schema +".[HRWarehouseTransaction](TransactionID, ShortCode, FK_WarehouseID, FK_EmployeeID, TransactionType, TransactionDate, Note, IsApproved, FK_ApprovedByID, ApprovalDate, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@TransactionID, @ShortCode, @FK_WarehouseID, @FK_EmployeeID, @TransactionType, @TransactionDate, @Note, @IsApproved, @FK_ApprovedByID, @ApprovalDate, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)";
				int affected = _dataContext.ExecuteNonQuery(Sqlcommand, "@TransactionID", _HRWarehouseTransaction.TransactionID, "@ShortCode", _HRWarehouseTransaction.ShortCode, "@FK_WarehouseID", _HRWarehouseTransaction.FK_WarehouseID, "@FK_EmployeeID", _HRWarehouseTransaction.FK_EmployeeID, "@TransactionType", _HRWarehouseTransaction.TransactionType, "@TransactionDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.TransactionDate), "@Note", _HRWarehouseTransaction.Note, "@IsApproved", _HRWarehouseTransaction.IsApproved, "@FK_ApprovedByID", _HRWarehouseTransaction.FK_ApprovedByID, "@ApprovalDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.ApprovalDate), "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.CreatedDate), "@CreateUser", _HRWarehouseTransaction.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.LastModifyDate), "@LastModifyUser", _HRWarehouseTransaction.LastModifyUser, "@Inactive", _HRWarehouseTransaction.Inactive);
				return affected;
			}
			catch 
			{
				// Failures are swallowed here: any exception, such as a duplicate key or a lost
				// connection, becomes -1. Callers must test for a negative result instead of
				// catching.
				return -1;
			}
		}

		//cap nhat du lieu
		public int Update(string schema, ElleDor.HRWarehouseTransaction _HRWarehouseTransaction)
		{
			try
			{
				// The key appears only in the WHERE clause and not in the SET list, so this
				// overload cannot change TransactionID. All other columns except RowVersion are
				// overwritten with the object's values, including CreatedDate and CreateUser.
				string sqlcmmnd = "UPDATE "+ schema +".[HRWarehouseTransaction] SET ShortCode=@ShortCode, FK_WarehouseID=@FK_WarehouseID, FK_EmployeeID=@FK_EmployeeID, TransactionType=@TransactionType, TransactionDate=@TransactionDate, Note=@Note, IsApproved=@IsApproved, FK_ApprovedByID=@FK_ApprovedByID, ApprovalDate=@ApprovalDate, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE TransactionID=@TransactionID";
				// Returns the count from ExecuteNonQuery, so 0 means no row had that TransactionID
				// and nothing changed.
				return _dataContext.ExecuteNonQuery(sqlcmmnd, "@ShortCode", _HRWarehouseTransaction.ShortCode,"@FK_WarehouseID", _HRWarehouseTransaction.FK_WarehouseID,"@FK_EmployeeID", _HRWarehouseTransaction.FK_EmployeeID,"@TransactionType", _HRWarehouseTransaction.TransactionType,"@TransactionDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.TransactionDate),"@Note", _HRWarehouseTransaction.Note,"@IsApproved", _HRWarehouseTransaction.IsApproved,"@FK_ApprovedByID", _HRWarehouseTransaction.FK_ApprovedByID,"@ApprovalDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.ApprovalDate),"@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.CreatedDate),"@CreateUser", _HRWarehouseTransaction.CreateUser,"@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.LastModifyDate),"@LastModifyUser", _HRWarehouseTransaction.LastModifyUser,"@Inactive", _HRWarehouseTransaction.Inactive,"@TransactionID", _HRWarehouseTransaction.TransactionID );
			}
			catch
			{
				throw;
			}
		}
		
		//update toan bo danh sach
		public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.HRWarehouseTransaction> _HRWarehouseTransactions)
		{
			foreach (ElleDor.HRWarehouseTransaction _HRWarehouseTransaction in _HRWarehouseTransactions)
			{
				// Each item is updated by its own TransactionID and the per-row counts are
				// dropped, so an item whose key is not in the table goes unnoticed.
				Update(schema, _HRWarehouseTransaction);		
			}
		}
		
		//cap nhat du lieu
		public int Update(string schema, ElleDor.HRWarehouseTransaction _HRWarehouseTransaction, string condition)
		{
			try
			{
				string sqlcmmd = "UPDATE "+ schema +".[HRWarehouseTransaction] SET ";
				// Unlike the key-based overload, this one also sets TransactionID, so every row
				// the condition matches gets the object's key along with all its other values.
				sqlcmmd += "TransactionID=@TransactionID, ";
				sqlcmmd += "ShortCode=@ShortCode, ";
				sqlcmmd += "FK_WarehouseID=@FK_WarehouseID, ";
				sqlcmmd += "FK_EmployeeID=@FK_EmployeeID, ";
				sqlcmmd += "TransactionType=@TransactionType, ";
				sqlcmmd += "TransactionDate=@TransactionDate, ";
				sqlcmmd += "Note=@Note, ";
				sqlcmmd += "IsApproved=@IsApproved, ";
				sqlcmmd += "FK_ApprovedByID=@FK_ApprovedByID, ";
				sqlcmmd += "ApprovalDate=@ApprovalDate, ";
				sqlcmmd += "CreatedDate=@CreatedDate, ";
				sqlcmmd += "CreateUser=@CreateUser, ";
				sqlcmmd += "LastModifyDate=@LastModifyDate, ";
				sqlcmmd += "LastModifyUser=@LastModifyUser, ";
				sqlcmmd += "Inactive=@Inactive ";
				// The condition is appended after "Inactive=@Inactive " with no WHERE added, so it
				// must supply its own; with an empty condition the statement applies to all rows.
				// Only the object's fifteen parameters are bound, so the condition can use only
				// those names, for example "WHERE TransactionID=@TransactionID".
				sqlcmmd += condition;
				return _dataContext.ExecuteNonQuery(sqlcmmd, "@TransactionID", _HRWarehouseTransaction.TransactionID,"@ShortCode", _HRWarehouseTransaction.ShortCode,"@FK_WarehouseID", _HRWarehouseTransaction.FK_WarehouseID,"@FK_EmployeeID", _HRWarehouseTransaction.FK_EmployeeID,"@TransactionType", _HRWarehouseTransaction.TransactionType,"@TransactionDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.TransactionDate),"@Note", _HRWarehouseTransaction.Note,"@IsApproved", _HRWarehouseTransaction.IsApproved,"@FK_ApprovedByID", _HRWarehouseTransaction.FK_ApprovedByID,"@ApprovalDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.ApprovalDate),"@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.CreatedDate),"@CreateUser", _HRWarehouseTransaction.CreateUser,"@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseTransaction.LastModifyDate),"@LastModifyUser", _HRWarehouseTransaction.LastModifyUser,"@Inactive", _HRWarehouseTransaction.Inactive );
			}
			catch
			{
				throw;
			}
		}

		//Xoa
		public int DeleteOnSubmit(string schema, System.Guid TransactionID)
		{
			try
			{
				// Affects only rows whose TransactionID equals the given key, and returns the
				// count ExecuteNonQuery reports, so 0 means nothing matched.
				string Sqlcommand="DELETE FROM "+ schema +".[HRWarehouseTransaction] WHERE TransactionID=@TransactionID";
				return _dataContext.ExecuteNonQuery(Sqlcommand,"@TransactionID", TransactionID);
			}
			catch
			{
				throw;
			}
		}
		
		//Xoa
		public int DeleteOnSubmit(string schema, ElleDor.HRWarehouseTransaction _HRWarehouseTransaction)
		{
			try
			{
				// Only the object's TransactionID is read and every other property is ignored, so
				// an object with a matching key but outdated values still deletes the row.
				string Sqlcommand="DELETE FROM "+ schema +".[HRWarehouseTransaction] WHERE TransactionID=@TransactionID";
				return _dataContext.ExecuteNonQuery(Sqlcommand,"@TransactionID", _HRWarehouseTransaction.TransactionID);
			}
			catch
			{
				throw;
			}
		}
		
		//Xoa theo dieu kien
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition follows the table name with no alias and no WHERE added, so it
				// must begin with WHERE; an empty condition leaves the statement with no filter,
				// applying to all rows. The parameters are passed through untouched.
				string sqlcommand = "DELETE FROM "+ schema +".[HRWarehouseTransaction] " + condition;
				return _dataContext.ExecuteNonQuery(sqlcommand, parameters);
			}
			catch
			{
				throw;
			}
		}

		//Xoa toan bo danh sach
		public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.HRWarehouseTransaction> _HRWarehouseTransactions)
		{
			foreach (ElleDor.HRWarehouseTransaction _HRWarehouseTransaction in _HRWarehouseTransactions)
			{
				// Calls the object overload, so each delete matches on TransactionID alone. It
				// runs one statement per item, discards the counts and opens no transaction here.
				DeleteOnSubmit(schema, _HRWarehouseTransaction);		
			}
		}

		#endregion

	}
}
