/*
 * Maps rows of the HRLunchVoucher table, in a schema the caller picks, to HRLunchVoucher objects
 * and writes objects back, all through the IDataContext given to the constructor. Every method
 * builds a SQL string from the schema, the bracketed table name and, in the overloads that take
 * one, a caller-supplied condition. It then runs that string via GetData, GetDataRows or
 * ExecuteNonQuery, passing parameters as a flat array of alternating names and values. Read
 * methods either return the raw DataTable or copy columns one by one into new objects, skipping
 * DBNull values so those properties keep their defaults. The batch methods loop over a list and
 * call the single-row insert, update or delete once per item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	public class MHRlunchvoucher : IHRlunchvoucher
	{
		#region Variables
		/// <summary>
		/// The only state, set once by the constructor; every query of an instance goes through
		/// this same context.
		/// </summary>
		private IDataContext _dataContext;
		#endregion

		public MHRlunchvoucher(IDataContext dataContext)
		{
			_dataContext=dataContext;
		}

		#region GetDataTable
		/// <summary>
		/// Returns every row and column unmapped; the schema is placed into the SQL verbatim, so it
		/// must be written as the database expects it.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql="SELECT * FROM "+schema+".[HRLunchVoucher]";
				return _dataContext.GetData(sql);
			}
			catch(Exception)
			{
				// Rethrows with the original stack, so this catch changes nothing for the caller;
				// the same holds for the other catches that rethrow.
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql="SELECT * FROM "+schema+".[HRLunchVoucher] "+condition;
				return _dataContext.GetData(sql,parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		#endregion

		#region GetListObject HRLunchVoucher
		/// <summary>
		/// Each row becomes a new HRLunchVoucher; a DBNull column is skipped, so that property
		/// keeps its default (Guid.Empty, false and so on). The DataRow indexer throws if a named
		/// column is absent, so the result must contain all ten columns.
		/// </summary>
		public List<HRLunchVoucher> GetListObject(string schema)
		{
			try
			{
				string sql="SELECT * FROM "+schema+".[HRLunchVoucher]";
				DataTable dt = _dataContext.GetData(sql);
				List<HRLunchVoucher> list=new List<HRLunchVoucher>();
				HRLunchVoucher _HRLunchVoucher;
				foreach(DataRow dr in dt.Rows)
				{
					_HRLunchVoucher=new HRLunchVoucher();
					// A direct cast, not a conversion: it succeeds only if the provider returns
					// the column as a Guid.
					if(dr["LunchVoucherID"]!=null && dr["LunchVoucherID"]!=DBNull.Value) 		_HRLunchVoucher.LunchVoucherID=(Guid)dr["LunchVoucherID"];
					if(dr["FK_EmployeeID"]!=null && dr["FK_EmployeeID"]!=DBNull.Value) 		_HRLunchVoucher.FK_EmployeeID=(Guid)dr["FK_EmployeeID"];
					if(dr["VoucherDate"]!=null && dr["VoucherDate"]!=DBNull.Value) 		_HRLunchVoucher.VoucherDate=Convert.ToDateTime(dr["VoucherDate"]);
					if(dr["IsUsed"]!=null && dr["IsUsed"]!=DBNull.Value) 		_HRLunchVoucher.IsUsed=Convert.ToBoolean(dr["IsUsed"]);
					if(dr["CreatedDate"]!=null && dr["CreatedDate"]!=DBNull.Value) 		_HRLunchVoucher.CreatedDate=Convert.ToDateTime(dr["CreatedDate"]);
					if(dr["CreateUser"]!=null && dr["CreateUser"]!=DBNull.Value) 		_HRLunchVoucher.CreateUser=Convert.ToString(dr["CreateUser"]);
					if(dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=DBNull.Value) 		_HRLunchVoucher.LastModifyDate=Convert.ToDateTime(dr["LastModifyDate"]);
					if(dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=DBNull.Value) 		_HRLunchVoucher.LastModifyUser=Convert.ToString(dr["LastModifyUser"]);
					if(dr["Inactive"]!=null && dr["Inactive"]!=DBNull.Value) 		_HRLunchVoucher.Inactive=Convert.ToBoolean(dr["Inactive"]);
					// RowVersion is read back here, but the insert and update statements below
					// never write it.
					if(dr["RowVersion"]!=null && dr["RowVersion"]!=DBNull.Value) 		_HRLunchVoucher.RowVersion=(byte[])dr["RowVersion"];
					list.Add(_HRLunchVoucher);
				}
				return list;
			}
			catch(Exception)
			{
				throw;
			}
		}
		public List<HRLunchVoucher> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql="SELECT A.* FROM "+schema+".[HRLunchVoucher] A "+condition;
				DataTable dt = _dataContext.GetData(sql,parameters);
				List<HRLunchVoucher> list=new List<HRLunchVoucher>();
				HRLunchVoucher _HRLunchVoucher;
				foreach(DataRow dr in dt.Rows)
				{
					_HRLunchVoucher=new HRLunchVoucher();
					if(dr["LunchVoucherID"]!=null && dr["LunchVoucherID"]!=DBNull.Value) 		_HRLunchVoucher.LunchVoucherID=(Guid)dr["LunchVoucherID"];
					if(dr["FK_EmployeeID"]!=null && dr["FK_EmployeeID"]!=DBNull.Value) 		_HRLunchVoucher.FK_EmployeeID=(Guid)dr["FK_EmployeeID"];
					if(dr["VoucherDate"]!=null && dr["VoucherDate"]!=DBNull.Value) 		_HRLunchVoucher.VoucherDate=Convert.ToDateTime(dr["VoucherDate"]);
					if(dr["IsUsed"]!=null && dr["IsUsed"]!=DBNull.Value) 		_HRLunchVoucher.IsUsed=Convert.ToBoolean(dr["IsUsed"]);
					if(dr["CreatedDate"]!=null && dr["CreatedDate"]!=DBNull.Value) 		_HRLunchVoucher.CreatedDate=Convert.ToDateTime(dr["CreatedDate"]);
					if(dr["CreateUser"]!=null && dr["CreateUser"]!=DBNull.Value) 		_HRLunchVoucher.CreateUser=Convert.ToString(dr["CreateUser"]);
					if(dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=DBNull.Value) 		_HRLunchVoucher.LastModifyDate=Convert.ToDateTime(dr["LastModifyDate"]);
					if(dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=DBNull.Value) 		_HRLunchVoucher.LastModifyUser=Convert.ToString(dr["LastModifyUser"]);
					if(dr["Inactive"]!=null && dr["Inactive"]!=DBNull.Value) 		_HRLunchVoucher.Inactive=Convert.ToBoolean(dr["Inactive"]);
					if(dr["RowVersion"]!=null && dr["RowVersion"]!=DBNull.Value) 		_HRLunchVoucher.RowVersion=(byte[])dr["RowVersion"];
					list.Add(_HRLunchVoucher);
				}
				return list;
			}
			catch(Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// columns is placed after SELECT verbatim (e.g. "A.LunchVoucherID, A.VoucherDate"), and
		/// the result is mapped by the ToList extension rather than by the per-column code above,
		/// so how unselected properties come out depends on that extension.
		/// </summary>
		public List<HRLunchVoucher> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt ;
				// Any take of zero or less fetches the whole result and ignores skip, e.g. take=0,
				// skip=40 returns all rows; take=20, skip=40 instead asks GetDataRows for 20 rows
				// after the first 40.
				if(take<=0 || (take==0 && skip==0))
				{
				    string sql="SELECT "+columns+" FROM "+schema+".[HRLunchVoucher] A "+condition;
				    dt = _dataContext.GetData(sql,parameters);
				}
                else
                {
				    string sql="SELECT "+columns+" FROM "+schema+".[HRLunchVoucher] A "+condition;
				    dt = _dataContext.GetDataRows(sql,skip,take,parameters);
                }
				return dt.ToList<HRLunchVoucher>();
			}
			catch(Exception)
			{
				throw;
			}
		}
		#endregion

		#region GetObject HRLunchVoucher
		/// <summary>
		/// Returns null when no row has this key; otherwise it returns a new object filled from the
		/// first row.
		/// </summary>
		public HRLunchVoucher GetObject(string schema, Guid LunchVoucherID)
		{
			try
			{
				string sql="SELECT * FROM "+schema+".[HRLunchVoucher] where LunchVoucherID=@LunchVoucherID";
				DataTable dt = _dataContext.GetData(sql,
				new object[]{"@LunchVoucherID",LunchVoucherID});
				if(dt.Rows.Count>0)
				{
					HRLunchVoucher _HRLunchVoucher=new HRLunchVoucher();
					// The loop body runs once: the break after the first row means only that row
					// is mapped.
					foreach(DataRow dr in dt.Rows)
					{
					    if(dr["LunchVoucherID"]!=null && dr["LunchVoucherID"]!=DBNull.Value) 		_HRLunchVoucher.LunchVoucherID=(Guid)dr["LunchVoucherID"];
					    if(dr["FK_EmployeeID"]!=null && dr["FK_EmployeeID"]!=DBNull.Value) 		_HRLunchVoucher.FK_EmployeeID=(Guid)dr["FK_EmployeeID"];
					    if(dr["VoucherDate"]!=null && dr["VoucherDate"]!=DBNull.Value) 		_HRLunchVoucher.VoucherDate=Convert.ToDateTime(dr["VoucherDate"]);
					    if(dr["IsUsed"]!=null && dr["IsUsed"]!=DBNull.Value) 		_HRLunchVoucher.IsUsed=Convert.ToBoolean(dr["IsUsed"]);
					    if(dr["CreatedDate"]!=null && dr["CreatedDate"]!=DBNull.Value) 		_HRLunchVoucher.CreatedDate=Convert.ToDateTime(dr["CreatedDate"]);
					    if(dr["CreateUser"]!=null && dr["CreateUser"]!=DBNull.Value) 		_HRLunchVoucher.CreateUser=Convert.ToString(dr["CreateUser"]);
					    if(dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=DBNull.Value) 		_HRLunchVoucher.LastModifyDate=Convert.ToDateTime(dr["LastModifyDate"]);
					    if(dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=DBNull.Value) 		_HRLunchVoucher.LastModifyUser=Convert.ToString(dr["LastModifyUser"]);
					    if(dr["Inactive"]!=null && dr["Inactive"]!=DBNull.Value) 		_HRLunchVoucher.Inactive=Convert.ToBoolean(dr["Inactive"]);
					    if(dr["RowVersion"]!=null && dr["RowVersion"]!=DBNull.Value) 		_HRLunchVoucher.RowVersion=(byte[])dr["RowVersion"];
						break;
					}
					return _HRLunchVoucher;
				}
				return null;
			}
			catch(Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// The condition can use alias A; when several rows match, only the first returned is
		/// mapped, and which row that is depends on any ORDER BY in the condition.
		/// </summary>
		public HRLunchVoucher GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql="SELECT A.* FROM "+schema+".[HRLunchVoucher] A "+condition;
				DataTable dt = _dataContext.GetData(sql,parameters);
				if(dt.Rows.Count>0)
				{
					HRLunchVoucher _HRLunchVoucher=new HRLunchVoucher();
					foreach(DataRow dr in dt.Rows)
					{
					    if(dr["LunchVoucherID"]!=null && dr["LunchVoucherID"]!=DBNull.Value) 		_HRLunchVoucher.LunchVoucherID=(Guid)dr["LunchVoucherID"];
					    if(dr["FK_EmployeeID"]!=null && dr["FK_EmployeeID"]!=DBNull.Value) 		_HRLunchVoucher.FK_EmployeeID=(Guid)dr["FK_EmployeeID"];
					    if(dr["VoucherDate"]!=null && dr["VoucherDate"]!=DBNull.Value) 		_HRLunchVoucher.VoucherDate=Convert.ToDateTime(dr["VoucherDate"]);
					    if(dr["IsUsed"]!=null && dr["IsUsed"]!=DBNull.Value) 		_HRLunchVoucher.IsUsed=Convert.ToBoolean(dr["IsUsed"]);
					    if(dr["CreatedDate"]!=null && dr["CreatedDate"]!=DBNull.Value) 		_HRLunchVoucher.CreatedDate=Convert.ToDateTime(dr["CreatedDate"]);
					    if(dr["CreateUser"]!=null && dr["CreateUser"]!=DBNull.Value) 		_HRLunchVoucher.CreateUser=Convert.ToString(dr["CreateUser"]);
					    if(dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=DBNull.Value) 		_HRLunchVoucher.LastModifyDate=Convert.ToDateTime(dr["LastModifyDate"]);
					    if(dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=DBNull.Value) 		_HRLunchVoucher.LastModifyUser=Convert.ToString(dr["LastModifyUser"]);
					    if(dr["Inactive"]!=null && dr["Inactive"]!=DBNull.Value) 		_HRLunchVoucher.Inactive=Convert.ToBoolean(dr["Inactive"]);
					    if(dr["RowVersion"]!=null && dr["RowVersion"]!=DBNull.Value) 		_HRLunchVoucher.RowVersion=(byte[])dr["RowVersion"];
						break;
					}
					return _HRLunchVoucher;
				}
				return null;
			}
			catch(Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null for an empty result; otherwise ToObject builds the object from the table,
		/// which holds only the selected columns.
		/// </summary>
		public HRLunchVoucher GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string sql="SELECT "+columns+" FROM "+schema+".[HRLunchVoucher] A "+condition;
				DataTable dt = _dataContext.GetData(sql,parameters);
				if(dt.Rows.Count>0)
				{
					return dt.ToObject<HRLunchVoucher>();
				}
				return null;
			}
			catch(Exception)
			{
				throw;
			}
		}
		#endregion

		#region Insert and InsertAll

		/// <summary>
		/// Writes nine columns, leaving out RowVersion; dates go through ConvertDateString before
		/// binding. Returns true once the statement has run; a failure reaches the caller as the
		/// rethrown exception, never as false.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRLunchVoucher _HRLunchVoucher)
		{
			try
			{
				string sql="INSERT INTO "+schema+".[HRLunchVoucher](LunchVoucherID, FK_EmployeeID, VoucherDate, IsUsed, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive)" + " VALUES(@LunchVoucherID, @FK_EmployeeID, @VoucherDate, @IsUsed, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)";

				_dataContext.ExecuteNonQuery(sql,
				new object[]{"@LunchVoucherID", _HRLunchVoucher.LunchVoucherID, "@FK_EmployeeID" , _HRLunchVoucher.FK_EmployeeID, "@VoucherDate", _dataContext.ConvertDateString(_HRLunchVoucher.VoucherDate), "@IsUsed", _HRLunchVoucher.IsUsed, "@CreatedDate", _dataContext.ConvertDateString(_HRLunchVoucher.CreatedDate), "@CreateUser", _HRLunchVoucher.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLunchVoucher.LastModifyDate), "@LastModifyUser", _HRLunchVoucher.LastModifyUser, "@Inactive", _HRLunchVoucher.Inactive});
				return true;
			}
			catch(Exception)
			{
				throw;
			}
		}

        /// <summary>
        /// Runs one insert per item, in list order, with no transaction opened here; an exception
        /// from one item ends the loop, so the items after it are not inserted. An empty list does
        /// nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRLunchVoucher> _HRLunchVouchers)
		{
			foreach(HRLunchVoucher _HRLunchVoucher in _HRLunchVouchers)
			{
				InsertOnSubmit(schema, _HRLunchVoucher);
			}
		}

		/// <summary>
		/// Returns whatever ExecuteNonQuery returns, not a value read back from the inserted row.
		/// Unlike the other writers, it catches any exception and returns -1, so callers must check
		/// for -1 instead of expecting a throw.
		/// </summary>
		public int InsertReturnAutonumber(string schema, HRLunchVoucher _HRLunchVoucher)
		{
			try
			{
				string sql="INSERT INTO "+schema+".[HRLunchVoucher](LunchVoucherID, FK_EmployeeID, VoucherDate, IsUsed, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive)" + " VALUES(@LunchVoucherID, @FK_EmployeeID, @VoucherDate, @IsUsed, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)";


                int affected = _dataContext.ExecuteNonQuery(sql, new object[] { "@LunchVoucherID", _HRLunchVoucher.LunchVoucherID, "@FK_EmployeeID", _HRLunchVoucher.FK_EmployeeID, "@VoucherDate", _dataContext.ConvertDateString(_HRLunchVoucher.VoucherDate), "@IsUsed", _HRLunchVoucher.IsUsed, "@CreatedDate", _dataContext.ConvertDateString(_HRLunchVoucher.CreatedDate), "@CreateUser", _HRLunchVoucher.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLunchVoucher.LastModifyDate), "@LastModifyUser", _HRLunchVoucher.LastModifyUser, "@Inactive", _HRLunchVoucher.Inactive});
				return affected;
			}
			catch(Exception)
			{
				return -1;
			}
		}

		#endregion

		#region Update and UpdateAll

		/// <summary>
		/// Sets every column except the key and finds the row by LunchVoucherID; the result is the
		/// affected count, so 0 means no row had that ID.
		/// </summary>
		public int Update(string schema, HRLunchVoucher _HRLunchVoucher)
		{
			try
			{
				string sql="UPDATE "+schema+".[HRLunchVoucher] SET FK_EmployeeID=@FK_EmployeeID, VoucherDate=@VoucherDate, IsUsed=@IsUsed, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE LunchVoucherID=@LunchVoucherID";
				return _dataContext.ExecuteNonQuery(sql, new object[] { "@FK_EmployeeID", _HRLunchVoucher.FK_EmployeeID, "@VoucherDate", _dataContext.ConvertDateString(_HRLunchVoucher.VoucherDate), "@IsUsed", _HRLunchVoucher.IsUsed, "@CreatedDate", _dataContext.ConvertDateString(_HRLunchVoucher.CreatedDate), "@CreateUser", _HRLunchVoucher.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLunchVoucher.LastModifyDate), "@LastModifyUser", _HRLunchVoucher.LastModifyUser, "@Inactive", _HRLunchVoucher.Inactive, "@LunchVoucherID", _HRLunchVoucher.LunchVoucherID });
			}
			catch(Exception)
			{
				throw;
			}
		}

        /// <summary>
        /// Same per-item pattern as InsertAllSubmit; the counts from Update are discarded, so an
        /// item whose ID matches no row passes without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRLunchVoucher> _HRLunchVouchers)
		{
			foreach(HRLunchVoucher _HRLunchVoucher in _HRLunchVouchers)
			{
				Update(schema, _HRLunchVoucher);
			}
		}

		/// <summary>
		/// Also sets LunchVoucherID, so every row the condition matches receives the same key and
		/// values; the condition has no alias, and an empty one leaves no WHERE, so the statement
		/// applies to every row.
		/// </summary>
		public int Update(string schema, HRLunchVoucher _HRLunchVoucher, string condition)
		{
			try
			{
				string sql="UPDATE "+schema+".[HRLunchVoucher] SET LunchVoucherID=@LunchVoucherID, FK_EmployeeID=@FK_EmployeeID, VoucherDate=@VoucherDate, IsUsed=@IsUsed, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive "+condition;
				return _dataContext.ExecuteNonQuery(sql, new object[] { "@LunchVoucherID", _HRLunchVoucher.LunchVoucherID, "@FK_EmployeeID", _HRLunchVoucher.FK_EmployeeID, "@VoucherDate", _dataContext.ConvertDateString(_HRLunchVoucher.VoucherDate), "@IsUsed", _HRLunchVoucher.IsUsed, "@CreatedDate", _dataContext.ConvertDateString(_HRLunchVoucher.CreatedDate), "@CreateUser", _HRLunchVoucher.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLunchVoucher.LastModifyDate), "@LastModifyUser", _HRLunchVoucher.LastModifyUser, "@Inactive", _HRLunchVoucher.Inactive });
			}
			catch(Exception)
			{
				throw;
			}
		}

		#endregion

		#region Delete and DeleteAll

		/// <summary>
		/// Returns the number of rows deleted, 0 when the ID is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid LunchVoucherID)
		{
			try
			{
				string sql="DELETE FROM "+schema+".[HRLunchVoucher] WHERE LunchVoucherID=@LunchVoucherID";
				return _dataContext.ExecuteNonQuery(sql,
				new object[]{"@LunchVoucherID",LunchVoucherID});
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's LunchVoucherID is used; its other fields have no effect.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRLunchVoucher _HRLunchVoucher)
		{
			try
			{
				string sql="DELETE FROM "+schema+".[HRLunchVoucher] WHERE LunchVoucherID=@LunchVoucherID";
				return _dataContext.ExecuteNonQuery(sql,
				new object[]{"@LunchVoucherID",_HRLunchVoucher.LunchVoucherID});
			}
			catch(Exception)
			{
				throw;
			}
		}
		

		/// <summary>
		/// The condition is appended without an alias; an empty condition turns this into a DELETE
		/// of every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql="DELETE FROM "+schema+".[HRLunchVoucher] "+condition;
				return _dataContext.ExecuteNonQuery(sql,parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		

		/// <summary>
		/// Deletes by each item's LunchVoucherID, one statement per item; an exception stops the
		/// loop and the returned counts are discarded.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRLunchVoucher> _HRLunchVouchers)
		{
			foreach(HRLunchVoucher _HRLunchVoucher in _HRLunchVouchers)
			{
				DeleteOnSubmit(schema, _HRLunchVoucher);
			}
		}
		#endregion

	}
}
