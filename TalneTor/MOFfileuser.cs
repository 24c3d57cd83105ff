/*
 * Reads and writes rows of the OFFileUser table, in a schema the caller names, through the
 * IDataContext passed to the constructor and shared by every method. The keyed lookup, update and
 * delete all identify a row by FK_FileId and FK_Account matched together. Readers return one of
 * three things: the raw DataTable, objects filled by copying eight columns by hand, or objects
 * built by the ToList and ToObject extensions when the caller chooses the columns. Writes send
 * AddTime and LimitTime through the context's ConvertDateString before binding, and the list
 * methods loop over the single-row ones.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MOFfileuser : IOFfileuser
	{
		/// <summary>
		/// Shared by every method and never checked for null, so a null context fails on the first
		/// query.
		/// </summary>
		private IDataContext _dataContext;
        public MOFfileuser(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		/// <summary>
		/// Returns all rows and columns; schema is inserted verbatim before the bracketed table
		/// name.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try{
				string SQL = "SELECT * FROM " + schema + ".[OFFileUser]";
				return _dataContext.GetData(SQL);
			}catch{throw;}
		}

		/// <summary>
		/// condition follows the table name with no alias, so it needs its own WHERE or ORDER BY
		/// and cannot use A. column prefixes.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try{
				string SQL = "SELECT * FROM " + schema + ".[OFFileUser] " + condition;
				return _dataContext.GetData(SQL, parameters);
			}catch{throw;}
		}

		public List<OFFileUser> GetListObject(string schema)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileUser]");
				List<OFFileUser> _OFfileuser_list = new List<OFFileUser>();
				// A DBNull column leaves its property at the default. FK_FileId is unboxed
				// straight to Guid and throws if stored as another type. RoleFile, AddTime,
				// LimitTime and IsAllowAddUser go through Convert, so a RoleFile stored as the
				// string 3 still becomes 3, but a non-numeric string throws FormatException.
				foreach (DataRow rows in _tbl.Rows)
				{
					OFFileUser _OFfileuser = new OFFileUser();
					if (rows["FK_FileId"] != null && rows["FK_FileId"] != DBNull.Value)
					{
						_OFfileuser.FK_FileId = (Guid)rows["FK_FileId"];
					}
					if (rows["FK_Account"] != null && rows["FK_Account"] != DBNull.Value)
					{
						_OFfileuser.FK_Account = Convert.ToString(rows["FK_Account"]);
					}
					if (rows["RoleFile"] != null && rows["RoleFile"] != DBNull.Value)
					{
						_OFfileuser.RoleFile = Convert.ToInt32(rows["RoleFile"]);
					}
					if (rows["AddByUser"] != null && rows["AddByUser"] != DBNull.Value)
					{
						_OFfileuser.AddByUser = Convert.ToString(rows["AddByUser"]);
					}
					if (rows["AddTime"] != null && rows["AddTime"] != DBNull.Value)
					{
						_OFfileuser.AddTime = Convert.ToDateTime(rows["AddTime"]);
					}
					if (rows["ModeAccess"] != null && rows["ModeAccess"] != DBNull.Value)
					{
						_OFfileuser.ModeAccess = Convert.ToString(rows["ModeAccess"]);
					}
					if (rows["LimitTime"] != null && rows["LimitTime"] != DBNull.Value)
					{
						_OFfileuser.LimitTime = Convert.ToDateTime(rows["LimitTime"]);
					}
					if (rows["IsAllowAddUser"] != null && rows["IsAllowAddUser"] != DBNull.Value)
					{
						_OFfileuser.IsAllowAddUser = Convert.ToBoolean(rows["IsAllowAddUser"]);
					}
					_OFfileuser_list.Add(_OFfileuser);
				}
				return _OFfileuser_list;
			}catch{throw;}
		}

		/// <summary>
		/// Uses the same mapping as above, with the table aliased A so condition can join or filter
		/// on A. columns.
		/// </summary>
		public List<OFFileUser> GetListObject(string schema, string condition, params object[] parameters)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileUser] A " + condition, parameters);
				List<OFFileUser> _OFfileuser_list = new List<OFFileUser>();
				foreach (DataRow rows in _tbl.Rows)
				{
					OFFileUser _OFfileuser = new OFFileUser();
					if (rows["FK_FileId"] != null && rows["FK_FileId"] != DBNull.Value)
					{
						_OFfileuser.FK_FileId = (Guid)rows["FK_FileId"];
					}
					if (rows["FK_Account"] != null && rows["FK_Account"] != DBNull.Value)
					{
						_OFfileuser.FK_Account = Convert.ToString(rows["FK_Account"]);
					}
					if (rows["RoleFile"] != null && rows["RoleFile"] != DBNull.Value)
					{
						_OFfileuser.RoleFile = Convert.ToInt32(rows["RoleFile"]);
					}
					if (rows["AddByUser"] != null && rows["AddByUser"] != DBNull.Value)
					{
						_OFfileuser.AddByUser = Convert.ToString(rows["AddByUser"]);
					}
					if (rows["AddTime"] != null && rows["AddTime"] != DBNull.Value)
					{
						_OFfileuser.AddTime = Convert.ToDateTime(rows["AddTime"]);
					}
					if (rows["ModeAccess"] != null && rows["ModeAccess"] != DBNull.Value)
					{
						_OFfileuser.ModeAccess = Convert.ToString(rows["ModeAccess"]);
					}
					if (rows["LimitTime"] != null && rows["LimitTime"] != DBNull.Value)
					{
						_OFfileuser.LimitTime = Convert.ToDateTime(rows["LimitTime"]);
					}
					if (rows["IsAllowAddUser"] != null && rows["IsAllowAddUser"] != DBNull.Value)
					{
						_OFfileuser.IsAllowAddUser = Convert.ToBoolean(rows["IsAllowAddUser"]);
					}
					_OFfileuser_list.Add(_OFfileuser);
				}
				return _OFfileuser_list;
			}catch{throw;}
		}

		public List<OFFileUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try{
				DataTable _tbl;
				// A zero or negative take disables paging and ignores skip. For example, take 0
				// with skip 50 returns all rows, while take 25 with skip 50 asks GetDataRows for
				// at most twenty-five rows after the first fifty.
				if(take <= 0 || (take == 0 && skip == 0)){
					_tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileUser] A " + condition, parameters);
				}else{
					_tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[OFFileUser] A " + condition, skip, take, parameters);
				}
				// Unlike the hand mapping above, ToList fills the objects from whichever columns
				// were selected.
				return _tbl.ToList<OFFileUser>();
			}catch{throw;}
		}

		/// <summary>
		/// Both halves of the key must match; a correct FK_FileId with a different FK_Account gives
		/// null.
		/// </summary>
		public OFFileUser GetObject(string schema, Guid FK_FileId, string FK_Account)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileUser] where FK_FileId=@FK_FileId and FK_Account=@FK_Account", "@FK_FileId", FK_FileId, "@FK_Account", FK_Account);
				if(_tbl.Rows.Count > 0)
				{
					OFFileUser _OFfileuser = new OFFileUser();
					// Maps only the first row and then breaks, so any further rows that came back
					// are ignored.
					foreach (DataRow rows in _tbl.Rows)
					{
						if (rows["FK_FileId"] != null && rows["FK_FileId"] != DBNull.Value)
						{
							_OFfileuser.FK_FileId = (Guid)rows["FK_FileId"];
						}
						if (rows["FK_Account"] != null && rows["FK_Account"] != DBNull.Value)
						{
							_OFfileuser.FK_Account = Convert.ToString(rows["FK_Account"]);
						}
						if (rows["RoleFile"] != null && rows["RoleFile"] != DBNull.Value)
						{
							_OFfileuser.RoleFile = Convert.ToInt32(rows["RoleFile"]);
						}
						if (rows["AddByUser"] != null && rows["AddByUser"] != DBNull.Value)
						{
							_OFfileuser.AddByUser = Convert.ToString(rows["AddByUser"]);
						}
						if (rows["AddTime"] != null && rows["AddTime"] != DBNull.Value)
						{
							_OFfileuser.AddTime = Convert.ToDateTime(rows["AddTime"]);
						}
						if (rows["ModeAccess"] != null && rows["ModeAccess"] != DBNull.Value)
						{
							_OFfileuser.ModeAccess = Convert.ToString(rows["ModeAccess"]);
						}
						if (rows["LimitTime"] != null && rows["LimitTime"] != DBNull.Value)
						{
							_OFfileuser.LimitTime = Convert.ToDateTime(rows["LimitTime"]);
						}
						if (rows["IsAllowAddUser"] != null && rows["IsAllowAddUser"] != DBNull.Value)
						{
							_OFfileuser.IsAllowAddUser = Convert.ToBoolean(rows["IsAllowAddUser"]);
						}
						break;
					}
					return _OFfileuser;
				}
				return null;
			}catch{throw;}
		}

		/// <summary>
		/// Returns the first row the condition yields and ignores any others; no rows gives null.
		/// </summary>
		public OFFileUser GetObject(string schema, string condition, params object[] parameters)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileUser] A " + condition, parameters);
				if(_tbl.Rows.Count > 0)
				{
					OFFileUser _OFfileuser = new OFFileUser();
					foreach (DataRow rows in _tbl.Rows)
					{
						if (rows["FK_FileId"] != null && rows["FK_FileId"] != DBNull.Value)
						{
							_OFfileuser.FK_FileId = (Guid)rows["FK_FileId"];
						}
						if (rows["FK_Account"] != null && rows["FK_Account"] != DBNull.Value)
						{
							_OFfileuser.FK_Account = Convert.ToString(rows["FK_Account"]);
						}
						if (rows["RoleFile"] != null && rows["RoleFile"] != DBNull.Value)
						{
							_OFfileuser.RoleFile = Convert.ToInt32(rows["RoleFile"]);
						}
						if (rows["AddByUser"] != null && rows["AddByUser"] != DBNull.Value)
						{
							_OFfileuser.AddByUser = Convert.ToString(rows["AddByUser"]);
						}
						if (rows["AddTime"] != null && rows["AddTime"] != DBNull.Value)
						{
							_OFfileuser.AddTime = Convert.ToDateTime(rows["AddTime"]);
						}
						if (rows["ModeAccess"] != null && rows["ModeAccess"] != DBNull.Value)
						{
							_OFfileuser.ModeAccess = Convert.ToString(rows["ModeAccess"]);
						}
						if (rows["LimitTime"] != null && rows["LimitTime"] != DBNull.Value)
						{
							_OFfileuser.LimitTime = Convert.ToDateTime(rows["LimitTime"]);
						}
						if (rows["IsAllowAddUser"] != null && rows["IsAllowAddUser"] != DBNull.Value)
						{
							_OFfileuser.IsAllowAddUser = Convert.ToBoolean(rows["IsAllowAddUser"]);
						}
						break;
					}
					return _OFfileuser;
				}
				return null;
			}catch{throw;}
		}

		/// <summary>
		/// Returns null on an empty result; otherwise ToObject builds an OFFileUser from the
		/// selected columns.
		/// </summary>
		public OFFileUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try{
				DataTable _tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileUser] A " + condition, parameters);
				if(_tbl.Rows.Count > 0)
				{
					return _tbl.ToObject<OFFileUser>();
				}
				return null;
			}catch{throw;}
		}
		/// <summary>
		/// Both dates are passed through ConvertDateString rather than bound as DateTime values, so
		/// whatever that produces is what the database receives; the other six properties are bound
		/// as they are. The method either returns true or throws.
		/// </summary>
		public bool InsertOnSubmit(string schema, OFFileUser _OFfileuser)
		{
			try{
					_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[OFFileUser](FK_FileId, FK_Account, RoleFile, AddByUser, AddTime, ModeAccess, LimitTime, IsAllowAddUser) VALUES(@FK_FileId, @FK_Account, @RoleFile, @AddByUser, @AddTime, @ModeAccess, @LimitTime, @IsAllowAddUser)", "@FK_FileId", _OFfileuser.FK_FileId, "@FK_Account", _OFfileuser.FK_Account, "@RoleFile", _OFfileuser.RoleFile, "@AddByUser", _OFfileuser.AddByUser, "@AddTime", _dataContext.ConvertDateString(_OFfileuser.AddTime), "@ModeAccess", _OFfileuser.ModeAccess, "@LimitTime", _dataContext.ConvertDateString(_OFfileuser.LimitTime), "@IsAllowAddUser", _OFfileuser.IsAllowAddUser);
				return true;
			}catch{throw;}
		}

		/// <summary>
		/// Inserts in list order; a failure stops the loop and leaves the earlier inserts in place.
		/// An empty list does nothing.
		/// </summary>
		public void InsertAllSubmit(string schema, List<OFFileUser> _OFfileusers)
		{
			foreach(OFFileUser _OFfileuser in _OFfileusers)
			{
				InsertOnSubmit(schema, _OFfileuser);
			}
		}

		/// <summary>
		/// Updates the six non-key columns of the row matching both FK_FileId and FK_Account and
		/// returns the affected count, which is 0 if that pair is absent. The key pair cannot be
		/// changed through this overload, so pointing a row at another file or account needs the
		/// condition overload.
		/// </summary>
		public int Update(string schema, OFFileUser _OFfileuser)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFileUser] SET RoleFile=@RoleFile, AddByUser=@AddByUser, AddTime=@AddTime, ModeAccess=@ModeAccess, LimitTime=@LimitTime, IsAllowAddUser=@IsAllowAddUser WHERE FK_FileId=@FK_FileId and FK_Account=@FK_Account", "@RoleFile", _OFfileuser.RoleFile, "@AddByUser", _OFfileuser.AddByUser, "@AddTime", _dataContext.ConvertDateString(_OFfileuser.AddTime), "@ModeAccess", _OFfileuser.ModeAccess, "@LimitTime", _dataContext.ConvertDateString(_OFfileuser.LimitTime), "@IsAllowAddUser", _OFfileuser.IsAllowAddUser, "@FK_FileId", _OFfileuser.FK_FileId, "@FK_Account", _OFfileuser.FK_Account);
				return result;
			}catch{throw;}
		}

		/// <summary>
		/// Calls Update for each item and discards the results, so items matching no row pass
		/// without notice.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<OFFileUser> _OFfileusers)
		{
			foreach(OFFileUser _OFfileuser in _OFfileusers)
			{
				Update(schema, _OFfileuser);
			}
		}

		/// <summary>
		/// Writes all eight columns, key included, onto every row the condition selects. If it
		/// selects two rows, both end up with the same FK_FileId and FK_Account. An empty condition
		/// rewrites the whole table.
		/// </summary>
		public int Update(string schema, OFFileUser _OFfileuser, string condition)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFileUser] SET FK_FileId=@FK_FileId, FK_Account=@FK_Account, RoleFile=@RoleFile, AddByUser=@AddByUser, AddTime=@AddTime, ModeAccess=@ModeAccess, LimitTime=@LimitTime, IsAllowAddUser=@IsAllowAddUser " + condition, "@FK_FileId", _OFfileuser.FK_FileId, "@FK_Account", _OFfileuser.FK_Account, "@RoleFile", _OFfileuser.RoleFile, "@AddByUser", _OFfileuser.AddByUser, "@AddTime", _dataContext.ConvertDateString(_OFfileuser.AddTime), "@ModeAccess", _OFfileuser.ModeAccess, "@LimitTime", _dataContext.ConvertDateString(_OFfileuser.LimitTime), "@IsAllowAddUser", _OFfileuser.IsAllowAddUser);
				return result;
			}catch{throw;}
		}
		/// <summary>
		/// Requires both key parts; returns 0 when the pair is not found.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid FK_FileId, string FK_Account)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileUser] WHERE FK_FileId=@FK_FileId and FK_Account=@FK_Account", "@FK_FileId", FK_FileId, "@FK_Account", FK_Account);
				return result;
			}catch{throw;}
		}
		/// <summary>
		/// Reads only the FK_FileId and FK_Account of the object to pick the row.
		/// </summary>
		public int DeleteOnSubmit(string schema, OFFileUser _OFfileuser)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileUser] WHERE FK_FileId=@FK_FileId and FK_Account=@FK_Account", "@FK_FileId", _OFfileuser.FK_FileId, "@FK_Account", _OFfileuser.FK_Account);
				return result;
			}catch{throw;}
		}
		/// <summary>
		/// Removes the rows chosen by condition; with an empty condition the statement deletes
		/// every row of the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try{
				int result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileUser] " + condition, parameters);
				return result;
			}catch{throw;}
		}

		/// <summary>
		/// Deletes each item by its key pair, in order; an exception ends the loop partway with
		/// earlier deletions already sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<OFFileUser> _OFfileusers)
		{
			foreach(OFFileUser _OFfileuser in _OFfileusers)
			{
				DeleteOnSubmit(schema, _OFfileuser);
			}
		}
	}
}
