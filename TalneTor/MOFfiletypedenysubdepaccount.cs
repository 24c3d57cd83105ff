/*
 * Reads and writes rows of the OFFileTypeDenySubDepAccount table, in a schema the caller names,
 * through the IDataContext given to the constructor, which every method shares. Read methods
 * return one of three things: the raw DataTable, objects filled by copying the four columns by
 * hand, or objects built by the ToList or ToObject extensions when the caller picks the columns.
 * Keyed writes match single rows on DenyId. The overloads that take a condition string append it
 * after the table name, so the caller decides which rows are hit. The list methods loop over the
 * single-row methods.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MOFfiletypedenysubdepaccount : IOFfiletypedenysubdepaccount
	{
		/// <summary>
		/// Set once in the constructor and used by every query; no method checks it for null, so a
		/// null context fails on first use.
		/// </summary>
		private IDataContext _dataContext;
        public MOFfiletypedenysubdepaccount(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		/// <summary>
		/// Returns every row with all columns. schema is placed verbatim before the bracketed table
		/// name, so it must already be a valid schema name such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try{
				string SQL = "SELECT * FROM " + schema + ".[OFFileTypeDenySubDepAccount]";
				return _dataContext.GetData(SQL);
			}catch{throw;}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try{
				string SQL = "SELECT * FROM " + schema + ".[OFFileTypeDenySubDepAccount] " + condition;
				return _dataContext.GetData(SQL, parameters);
			}catch{throw;}
		}

		public List<OFFileTypeDenySubDepAccount> GetListObject(string schema)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileTypeDenySubDepAccount]");
				List<OFFileTypeDenySubDepAccount> _OFfiletypedenysubdepaccount_list = new List<OFFileTypeDenySubDepAccount>();
				// Each row becomes a new object. A column holding DBNull leaves that property at
				// its default. The Guid casts unbox directly, so they throw InvalidCastException
				// if the column is not stored as a uniqueidentifier.
				foreach (DataRow rows in _tbl.Rows)
				{
					OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount = new OFFileTypeDenySubDepAccount();
					if (rows["DenyId"] != null && rows["DenyId"] != DBNull.Value)
					{
						_OFfiletypedenysubdepaccount.DenyId = (Guid)rows["DenyId"];
					}
					if (rows["FK_SecureType"] != null && rows["FK_SecureType"] != DBNull.Value)
					{
						_OFfiletypedenysubdepaccount.FK_SecureType = Convert.ToString(rows["FK_SecureType"]);
					}
					if (rows["FK_SubDepartment"] != null && rows["FK_SubDepartment"] != DBNull.Value)
					{
						_OFfiletypedenysubdepaccount.FK_SubDepartment = (Guid)rows["FK_SubDepartment"];
					}
					if (rows["FK_Account"] != null && rows["FK_Account"] != DBNull.Value)
					{
						_OFfiletypedenysubdepaccount.FK_Account = Convert.ToString(rows["FK_Account"]);
					}
					_OFfiletypedenysubdepaccount_list.Add(_OFfiletypedenysubdepaccount);
				}
				return _OFfiletypedenysubdepaccount_list;
			}catch{throw;}
		}

		/// <summary>
		/// Uses the same mapping as the overload above, but the table is aliased A so condition may
		/// filter or join on A. columns. Rows come back in whatever order the condition leaves
		/// them.
		/// </summary>
		public List<OFFileTypeDenySubDepAccount> GetListObject(string schema, string condition, params object[] parameters)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileTypeDenySubDepAccount] A " + condition, parameters);
				List<OFFileTypeDenySubDepAccount> _OFfiletypedenysubdepaccount_list = new List<OFFileTypeDenySubDepAccount>();
				foreach (DataRow rows in _tbl.Rows)
				{
					OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount = new OFFileTypeDenySubDepAccount();
					if (rows["DenyId"] != null && rows["DenyId"] != DBNull.Value)
					{
						_OFfiletypedenysubdepaccount.DenyId = (Guid)rows["DenyId"];
					}
					if (rows["FK_SecureType"] != null && rows["FK_SecureType"] != DBNull.Value)
					{
						_OFfiletypedenysubdepaccount.FK_SecureType = Convert.ToString(rows["FK_SecureType"]);
					}
					if (rows["FK_SubDepartment"] != null && rows["FK_SubDepartment"] != DBNull.Value)
					{
						_OFfiletypedenysubdepaccount.FK_SubDepartment = (Guid)rows["FK_SubDepartment"];
					}
					if (rows["FK_Account"] != null && rows["FK_Account"] != DBNull.Value)
					{
						_OFfiletypedenysubdepaccount.FK_Account = Convert.ToString(rows["FK_Account"]);
					}
					_OFfiletypedenysubdepaccount_list.Add(_OFfiletypedenysubdepaccount);
				}
				return _OFfiletypedenysubdepaccount_list;
			}catch{throw;}
		}

		public List<OFFileTypeDenySubDepAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try{
				DataTable _tbl;
				// A take of zero or less means no paging: the whole result is fetched and skip is
				// ignored, so take 0 with skip 20 still returns every row. Otherwise GetDataRows
				// receives skip and take, for example skip 20 and take 10 for the third page of
				// ten.
				if(take <= 0 || (take == 0 && skip == 0)){
					_tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileTypeDenySubDepAccount] A " + condition, parameters);
				}else{
					_tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[OFFileTypeDenySubDepAccount] A " + condition, skip, take, parameters);
				}
				// Mapping is left to ToList rather than the hand-written copying, so only the
				// columns listed in columns can reach the objects.
				return _tbl.ToList<OFFileTypeDenySubDepAccount>();
			}catch{throw;}
		}

		/// <summary>
		/// Looks up one row by its DenyId and returns null when none matches.
		/// </summary>
		public OFFileTypeDenySubDepAccount GetObject(string schema, Guid DenyId)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileTypeDenySubDepAccount] where DenyId=@DenyId", "@DenyId", DenyId);
				if(_tbl.Rows.Count > 0)
				{
					OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount = new OFFileTypeDenySubDepAccount();
					// The loop maps the first row and then breaks, so if more than one row
					// matched, only the first is returned.
					foreach (DataRow rows in _tbl.Rows)
					{
						if (rows["DenyId"] != null && rows["DenyId"] != DBNull.Value)
						{
							_OFfiletypedenysubdepaccount.DenyId = (Guid)rows["DenyId"];
						}
						if (rows["FK_SecureType"] != null && rows["FK_SecureType"] != DBNull.Value)
						{
							_OFfiletypedenysubdepaccount.FK_SecureType = Convert.ToString(rows["FK_SecureType"]);
						}
						if (rows["FK_SubDepartment"] != null && rows["FK_SubDepartment"] != DBNull.Value)
						{
							_OFfiletypedenysubdepaccount.FK_SubDepartment = (Guid)rows["FK_SubDepartment"];
						}
						if (rows["FK_Account"] != null && rows["FK_Account"] != DBNull.Value)
						{
							_OFfiletypedenysubdepaccount.FK_Account = Convert.ToString(rows["FK_Account"]);
						}
						break;
					}
					return _OFfiletypedenysubdepaccount;
				}
				return null;
			}catch{throw;}
		}

		/// <summary>
		/// When several rows match condition, only the first in result order is mapped; when none
		/// match, the result is null.
		/// </summary>
		public OFFileTypeDenySubDepAccount GetObject(string schema, string condition, params object[] parameters)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileTypeDenySubDepAccount] A " + condition, parameters);
				if(_tbl.Rows.Count > 0)
				{
					OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount = new OFFileTypeDenySubDepAccount();
					foreach (DataRow rows in _tbl.Rows)
					{
						if (rows["DenyId"] != null && rows["DenyId"] != DBNull.Value)
						{
							_OFfiletypedenysubdepaccount.DenyId = (Guid)rows["DenyId"];
						}
						if (rows["FK_SecureType"] != null && rows["FK_SecureType"] != DBNull.Value)
						{
							_OFfiletypedenysubdepaccount.FK_SecureType = Convert.ToString(rows["FK_SecureType"]);
						}
						if (rows["FK_SubDepartment"] != null && rows["FK_SubDepartment"] != DBNull.Value)
						{
							_OFfiletypedenysubdepaccount.FK_SubDepartment = (Guid)rows["FK_SubDepartment"];
						}
						if (rows["FK_Account"] != null && rows["FK_Account"] != DBNull.Value)
						{
							_OFfiletypedenysubdepaccount.FK_Account = Convert.ToString(rows["FK_Account"]);
						}
						break;
					}
					return _OFfiletypedenysubdepaccount;
				}
				return null;
			}catch{throw;}
		}

		/// <summary>
		/// Returns null on an empty result; otherwise ToObject builds the object from the selected
		/// columns.
		/// </summary>
		public OFFileTypeDenySubDepAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileTypeDenySubDepAccount] A " + condition, parameters);
				if(_tbl.Rows.Count > 0)
				{
					return _tbl.ToObject<OFFileTypeDenySubDepAccount>();
				}
				return null;
			}catch{throw;}
		}
		/// <summary>
		/// Writes all four properties, including DenyId, so the caller must set a DenyId that is
		/// not already used. Any failure from ExecuteNonQuery is rethrown, so true is the only
		/// value ever returned.
		/// </summary>
		public bool InsertOnSubmit(string schema, OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount)
		{
			try{
					_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[OFFileTypeDenySubDepAccount](DenyId, FK_SecureType, FK_SubDepartment, FK_Account) VALUES(@DenyId, @FK_SecureType, @FK_SubDepartment, @FK_Account)", "@DenyId", _OFfiletypedenysubdepaccount.DenyId, "@FK_SecureType", _OFfiletypedenysubdepaccount.FK_SecureType, "@FK_SubDepartment", _OFfiletypedenysubdepaccount.FK_SubDepartment, "@FK_Account", _OFfiletypedenysubdepaccount.FK_Account);
				return true;
			}catch{throw;}
		}

		/// <summary>
		/// Inserts one by one in list order. If an insert throws, the loop stops and later items
		/// are not attempted, while items already sent are not undone here. An empty list does
		/// nothing.
		/// </summary>
		public void InsertAllSubmit(string schema, List<OFFileTypeDenySubDepAccount> _OFfiletypedenysubdepaccounts)
		{
			foreach(OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount in _OFfiletypedenysubdepaccounts)
			{
				InsertOnSubmit(schema, _OFfiletypedenysubdepaccount);
			}
		}

		/// <summary>
		/// Rewrites the three non-key columns of the row whose DenyId matches and returns the
		/// affected count, which is 0 when no row has that DenyId. DenyId itself is never changed
		/// by this overload.
		/// </summary>
		public int Update(string schema, OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFileTypeDenySubDepAccount] SET FK_SecureType=@FK_SecureType, FK_SubDepartment=@FK_SubDepartment, FK_Account=@FK_Account WHERE DenyId=@DenyId", "@FK_SecureType", _OFfiletypedenysubdepaccount.FK_SecureType, "@FK_SubDepartment", _OFfiletypedenysubdepaccount.FK_SubDepartment, "@FK_Account", _OFfiletypedenysubdepaccount.FK_Account, "@DenyId", _OFfiletypedenysubdepaccount.DenyId);
				return result;
			}catch{throw;}
		}

		/// <summary>
		/// Calls Update for each item and discards each count, so items whose DenyId matches no row
		/// pass without notice.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<OFFileTypeDenySubDepAccount> _OFfiletypedenysubdepaccounts)
		{
			foreach(OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount in _OFfiletypedenysubdepaccounts)
			{
				Update(schema, _OFfiletypedenysubdepaccount);
			}
		}

		/// <summary>
		/// Unlike the keyed Update, this sets DenyId too, on every row the condition selects. The
		/// condition gets no parameters of its own, and an empty condition touches every row in the
		/// table.
		/// </summary>
		public int Update(string schema, OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount, string condition)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFileTypeDenySubDepAccount] SET DenyId=@DenyId, FK_SecureType=@FK_SecureType, FK_SubDepartment=@FK_SubDepartment, FK_Account=@FK_Account " + condition, "@DenyId", _OFfiletypedenysubdepaccount.DenyId, "@FK_SecureType", _OFfiletypedenysubdepaccount.FK_SecureType, "@FK_SubDepartment", _OFfiletypedenysubdepaccount.FK_SubDepartment, "@FK_Account", _OFfiletypedenysubdepaccount.FK_Account);
				return result;
			}catch{throw;}
		}
		/// <summary>
		/// Deletes by key and returns the affected count, which is 0 when nothing matched.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid DenyId)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileTypeDenySubDepAccount] WHERE DenyId=@DenyId", "@DenyId", DenyId);
				return result;
			}catch{throw;}
		}
		/// <summary>
		/// Only the object's DenyId is used; its other properties play no part in picking the row.
		/// </summary>
		public int DeleteOnSubmit(string schema, OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileTypeDenySubDepAccount] WHERE DenyId=@DenyId", "@DenyId", _OFfiletypedenysubdepaccount.DenyId);
				return result;
			}catch{throw;}
		}
		/// <summary>
		/// Deletes whatever rows condition selects; an empty condition leaves a bare DELETE that
		/// clears the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileTypeDenySubDepAccount] " + condition, parameters);
				return result;
			}catch{throw;}
		}

		/// <summary>
		/// Deletes one item at a time by DenyId; an exception stops the loop, and the earlier
		/// deletions have already been sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<OFFileTypeDenySubDepAccount> _OFfiletypedenysubdepaccounts)
		{
			foreach(OFFileTypeDenySubDepAccount _OFfiletypedenysubdepaccount in _OFfiletypedenysubdepaccounts)
			{
				DeleteOnSubmit(schema, _OFfiletypedenysubdepaccount);
			}
		}
	}
}
