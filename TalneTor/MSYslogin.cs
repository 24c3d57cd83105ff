/*
 * Maps the SysLogin table in a schema the caller chooses to SysLogin objects and back, using the
 * injected IDataContext for every read and write. Reads join the schema name and any condition or
 * column list into a SELECT. They then copy five columns per row into properties, or pass the
 * table to MapperExtensionClass. Writes bind each property as a name-value parameter pair, with
 * rows keyed by the Guid Id column. LastLogin passes through the data context's ConvertDateString
 * in every write, while the other properties are bound as they are. The list methods call the
 * single-item methods once per element.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using TalneTor;
using System.Data;
namespace TalneTor
{
	public class MSYslogin:ISYslogin
	{
		/// <summary>
		/// The only state in the class. It is set in the constructor and used by every query, and a
		/// null context makes the first call throw.
		/// </summary>
		private IDataContext _dataContext;
		public MSYslogin(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}		
		/// <summary>
		/// Lấy dữ liệu của table SYslogin
		/// </summary>
		/// <returns></returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// schema goes into the SQL text as written, and the catch rethrows unchanged, as
				// in every method here. Passing "dbo" runs SELECT * FROM dbo.[SysLogin].
				return _dataContext.GetData("SELECT * FROM "+schema+".[SysLogin]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Lấy dữ liệu có điều kiện
		/// </summary>
		/// <returns></returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// There is no table alias here, so condition uses bare column names. Its
				// placeholders must match the names in parameters.
				return _dataContext.GetData("SELECT * FROM "+schema+".[SysLogin] " + condition, parameters );
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Lấy dữ liệu table SYSlogin dưới dạng danh sách đối tượng
		/// </summary>
		/// <param name="schema"></param>
		/// <returns></returns>
		/// <returns cref="SysLogin"></returns>
		public List<SysLogin> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[SysLogin]");
				List<SysLogin> lst = new List<SysLogin>();
				SysLogin _SysLogin;
				foreach(DataRow row in dt.Rows)
				{
					_SysLogin = new SysLogin();
					// DataRow returns DBNull.Value for SQL NULL, which the reference comparison
					// detects. A missing column makes the indexer throw, so the query must return
					// all five mapped columns.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					{
						// Unboxing with (Guid) requires the column to hold a Guid. Any other
						// stored type throws InvalidCastException.
						_SysLogin.Id = (Guid)(row["Id"]);
					}
					if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value)
					{
						// Convert.ToDateTime accepts a stored DateTime directly, and it parses a
						// string value using the current culture.
						_SysLogin.LastLogin = Convert.ToDateTime(row["LastLogin"]);
					}
					if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value)
					{
						_SysLogin.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
					}
					if (row["FK_UserLogin"] != null && row["FK_UserLogin"] != DBNull.Value)
					{
						_SysLogin.FK_UserLogin = Convert.ToString(row["FK_UserLogin"]);
					}
					if (row["FK_SysMachine"] != null && row["FK_SysMachine"] != DBNull.Value)
					{
						// Cast to Guid? so a present value unboxes into the nullable property. A
						// DBNull value leaves the property at its default.
						_SysLogin.FK_SysMachine = (Guid?)(row["FK_SysMachine"]);
					}
					lst.Add(_SysLogin);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Lấy dữ liệu table SYSlogin dưới dạng danh sách đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <returns cref="SysLogin"></returns>
        public List<SysLogin> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* with alias A lets condition use A.Column and add JOIN clauses,
                // while still returning only SysLogin's columns for the mapping below.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysLogin] A " + condition, parameters);
                List<SysLogin> lst = new List<SysLogin>();
                SysLogin _SysLogin;
                foreach (DataRow row in dt.Rows)
                {
                    _SysLogin = new SysLogin();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        _SysLogin.Id = (Guid)(row["Id"]);
                    }
                    if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value)
                    {
                        _SysLogin.LastLogin = Convert.ToDateTime(row["LastLogin"]);
                    }
                    if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value)
                    {
                        _SysLogin.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
                    }
                    if (row["FK_UserLogin"] != null && row["FK_UserLogin"] != DBNull.Value)
                    {
                        _SysLogin.FK_UserLogin = Convert.ToString(row["FK_UserLogin"]);
                    }
                    if (row["FK_SysMachine"] != null && row["FK_SysMachine"] != DBNull.Value)
                    {
                        _SysLogin.FK_SysMachine = (Guid?)(row["FK_SysMachine"]);
                    }
                    lst.Add(_SysLogin);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy dữ liệu table SYSlogin dưới dạng danh sách đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
        /// <param name="condition"></param>
        /// <param name="take"></param>
        /// <param name="skip"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <returns cref="SysLogin"></returns>
        public List<SysLogin> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less loads all matching rows and ignores skip. For example,
                // take 10 and skip 30 call GetDataRows(sql, 30, 10, parameters), passing skip
                // before take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is the select list inserted as written. The rows are turned into
                    // objects by MapperExtensionClass.ToList, not by the hand-written mapping.
                    dt = _dataContext.GetData("SELECT " + columns+ " FROM " + schema + ".[SysLogin] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysLogin] A " + condition, skip, take, parameters);
                }
                List<SysLogin> lst = MapperExtensionClass.ToList<SysLogin>(dt);
                return lst;
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Lấy dữ liệu table SysLogin theo Id dưới dạng 1 đối tượng
		/// </summary>
		/// <param name="schema"></param>
		/// <param name="Id"></param>
		/// <returns></returns>
		/// <returns cref="SysLogin"></returns>
		public SysLogin GetObject(string schema, Guid Id)
		{
			try
			{
				// Id is bound as @Id, given as a parameter name followed by its value.
				DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[SysLogin] where Id=@Id" , "@Id", Id);
				// Returned only when a row exists. Otherwise the method returns null.
				SysLogin _SysLogin = new SysLogin();
				if(dt.Rows.Count >0)
				{
					// The break makes the loop read only the first row.
					foreach(DataRow row in dt.Rows)
					{
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						{
							_SysLogin.Id = (Guid)(row["Id"]);
						}
						if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value)
						{
							_SysLogin.LastLogin = Convert.ToDateTime(row["LastLogin"]);
						}
						if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value)
						{
							_SysLogin.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
						}
						if (row["FK_UserLogin"] != null && row["FK_UserLogin"] != DBNull.Value)
						{
							_SysLogin.FK_UserLogin = Convert.ToString(row["FK_UserLogin"]);
						}
						if (row["FK_SysMachine"] != null && row["FK_SysMachine"] != DBNull.Value)
						{
							_SysLogin.FK_SysMachine = (Guid?)(row["FK_SysMachine"]);
						}
						break;
					}
					return _SysLogin;
				}

				return null;
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Lấy dữ liệu table SysLogin có điều kiện dưới dạng 1 đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <returns cref="SysLogin"></returns>
        public SysLogin GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // If several rows match, the first returned row is mapped, so an ORDER BY in
                // condition chooses which one.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysLogin] A " + condition, parameters);
                SysLogin _SysLogin = new SysLogin();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {

                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _SysLogin.Id = (Guid)(row["Id"]);
                        }
                        if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value)
                        {
                            _SysLogin.LastLogin = Convert.ToDateTime(row["LastLogin"]);
                        }
                        if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value)
                        {
                            _SysLogin.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
                        }
                        if (row["FK_UserLogin"] != null && row["FK_UserLogin"] != DBNull.Value)
                        {
                            _SysLogin.FK_UserLogin = Convert.ToString(row["FK_UserLogin"]);
                        }
                        if (row["FK_SysMachine"] != null && row["FK_SysMachine"] != DBNull.Value)
                        {
                            _SysLogin.FK_SysMachine = (Guid?)(row["FK_SysMachine"]);
                        }
                        break;
                    }
                    return _SysLogin;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy các cột chọn của table SysLogin dưới dạng 1 đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <returns cref="SysLogin"></returns>
        public SysLogin GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Returns null for an empty result. Otherwise ToObject receives the whole table,
                // and the columns argument decides which fields it contains.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysLogin] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                     SysLogin _SysLogin = MapperExtensionClass.ToObject<SysLogin>(dt);
                     return _SysLogin;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
		/// Thêm mới object vào table SysLogin
		/// </summary>
		/// <param name="_SysLogin"></param>
		/// <returns></returns>
		public bool InsertOnSubmit(string schema, SysLogin _SysLogin)
		{
			try
			{
				// The caller supplies Id, since it is written as given. LastLogin is passed
				// through ConvertDateString before binding, while the other four values are bound
				// as they are.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysLogin](Id, LastLogin, ComputerLogin, FK_UserLogin, FK_SysMachine) VALUES(@Id, @LastLogin, @ComputerLogin, @FK_UserLogin, @FK_SysMachine)" , "@Id",_SysLogin.Id, "@LastLogin",_dataContext.ConvertDateString(_SysLogin.LastLogin), "@ComputerLogin",_SysLogin.ComputerLogin, "@FK_UserLogin",_SysLogin.FK_UserLogin, "@FK_SysMachine",_SysLogin.FK_SysMachine);
				// Returns true whenever the statement completes. A failure surfaces as an
				// exception, never as false.
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts one item per statement in list order. The list must not be null, and an
		/// exception stops the loop after earlier items have already been sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<SysLogin> _SysLogins)
		{
			foreach(SysLogin _SysLogin in _SysLogins)
			{
				this.InsertOnSubmit(schema, _SysLogin);
			}
        }
		/// <summary>
		/// cập nhật object vào table SysLogin
		/// </summary>
		/// <param name="_SysLogin"></param>
		/// <returns></returns>
		public int Update(string schema, SysLogin _SysLogin)
		{
			try
			{
				// Writes every non-key column and matches the row by Id, so Id never changes here.
				// LastLogin goes through ConvertDateString as in the insert. Returns what
				// ExecuteNonQuery returns.
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[SysLogin] SET LastLogin=@LastLogin, ComputerLogin=@ComputerLogin, FK_UserLogin=@FK_UserLogin, FK_SysMachine=@FK_SysMachine WHERE Id=@Id", "@LastLogin",_dataContext.ConvertDateString(_SysLogin.LastLogin), "@ComputerLogin",_SysLogin.ComputerLogin, "@FK_UserLogin",_SysLogin.FK_UserLogin, "@FK_SysMachine",_SysLogin.FK_SysMachine, "@Id",_SysLogin.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Updates each item by its Id in list order and ignores each call's result.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<SysLogin> _SysLogins)
		{
			foreach(SysLogin _SysLogin in _SysLogins)
			{
				this.Update(schema, _SysLogin);
			}
        }
        /// <summary>
		/// cập nhật object vào table SysLogin
		/// </summary>
		/// <param name="_SysLogin"></param>
		/// <returns></returns>
		public int Update(string schema, SysLogin _SysLogin, string condition)
		{
    	    try
    	    {
				// Also sets Id and uses condition instead of the key match, so a condition without
				// WHERE updates every row. Only @Id, @LastLogin, @ComputerLogin, @FK_UserLogin and
				// @FK_SysMachine are bound, so placeholders in condition can use only those names.
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[SysLogin] SET Id=@Id, LastLogin=@LastLogin, ComputerLogin=@ComputerLogin, FK_UserLogin=@FK_UserLogin, FK_SysMachine=@FK_SysMachine " + condition, "@Id",_SysLogin.Id, "@LastLogin",_dataContext.ConvertDateString(_SysLogin.LastLogin), "@ComputerLogin",_SysLogin.ComputerLogin, "@FK_UserLogin",_SysLogin.FK_UserLogin, "@FK_SysMachine",_SysLogin.FK_SysMachine);
    	    }
    	    catch
    	    {
    	        throw;
    	    }
		}
		/// <summary>
		/// Deletes the row whose Id matches and returns what ExecuteNonQuery returns.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[SysLogin] WHERE Id=@Id", "@Id",Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's Id is read. Its other properties do not affect the delete.
		/// </summary>
		public int DeleteOnSubmit(string schema, SysLogin _SysLogin)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[SysLogin] WHERE Id=@Id", "@Id",_SysLogin.Id);
			}
			catch
			{
				throw;
			}
		}
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
			try
			{
				// The table has no alias here, so condition uses bare column names. An empty
				// condition deletes every row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysLogin] " + condition, parameters);
			}
			catch
			{
				throw;
			}
        }
		/// <summary>
		/// Deletes each item by its Id through the object overload in list order. A failure stops
		/// the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<SysLogin> _SysLogins)
		{
			foreach(SysLogin _SysLogin in _SysLogins)
			{
				this.DeleteOnSubmit(schema, _SysLogin);
			}
        }
	}

}
