/*
 * Reads and writes rows of an AspNetUsers table, in a schema the caller names on each call,
 * through an injected IDataContext that runs the SQL. Query methods build a SELECT string and get
 * a DataTable back. They either return that table as is, copy each row into an AspNetUsers object
 * column by column, or in the Limit variants hand the table to the ToList and ToObject extensions.
 * Write methods send every column as a name/value parameter pair to ExecuteNonQuery, and the list
 * variants loop over the single-row methods. The data context set in the constructor is the only
 * shared state, so no call order is needed beyond constructing the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
  /// <summary>
  /// Implements IASpnetusers over the data context and keeps no cache, so each call goes to the
  /// database and each read builds new AspNetUsers instances.
  /// </summary>
  public class MASpnetusers : IASpnetusers
  {
	
		/// <summary>
		/// Every query and command goes through this context; the constructor sets it once and no
		/// method replaces it.
		/// </summary>
		private IDataContext _dataContext;

		/// <summary>
		/// Connection handling, parameter binding and execution stay in the supplied context; a
		/// null context is stored as is and fails only when a method first uses it.
		/// </summary>
		public MASpnetusers(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		
		//Lay dữ liệu bằng DataTable: lay tat ca du lieu
		public DataTable GetDataTable(string schema)
		{
			try
			{
			    // The schema text is placed in front of the bracketed table name, so "dbo" gives
			    // "SELECT * FROM dbo.[AspNetUsers]"; the rows come back without any mapping to
			    // objects.
			    return _dataContext.GetData("SELECT * FROM " + schema + ".[AspNetUsers]");
			}
			catch
			{
				throw;
			}
		}

		//Lay dữ liệu bằng DataTable: lay du lieu theo dieu kien
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition is appended after the table name and a space, so it must bring its
				// own keyword, e.g. "WHERE Email=@Email", and the parameters array goes to GetData
				// unchanged; no alias A is declared here, so a condition written for the aliased
				// queries below will not carry over.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[AspNetUsers] " + condition,parameters);
			}
			catch
			{
				throw;
			}
		}
		
		//Lay danh sach AspNetUserss: lấy tất cả dữ liệu
		public List<AspNetUsers> GetListObject(string schema)
		{
		    try
            {
				// Every column read below must be present in the result, since the DataRow indexer
				// throws ArgumentException for an unknown column name; SELECT * provides that as
				// long as the table has these fifteen columns.
				DataTable dtResult = _dataContext.GetData("SELECT * FROM " + schema + ".[AspNetUsers]");
				List<AspNetUsers> ListAspNetUserss = new List<AspNetUsers>();
                // A table with no rows gives an empty list, never null.
                foreach (DataRow drResult in dtResult.Rows)
                { 
                    AspNetUsers _AspNetUsers = new AspNetUsers();
                    
                    // A column is copied only when it holds a value; a DBNull leaves the property
                    // as the new object had it, so a NULL Email does not become an empty string.
                    if (drResult["Id"] != null && drResult["Id"] != DBNull.Value)
                    {
						_AspNetUsers.Id = Convert.ToString(drResult["Id"]);
                    }
                    
                    if (drResult["UserName"] != null && drResult["UserName"] != DBNull.Value)
                    {
						_AspNetUsers.UserName = Convert.ToString(drResult["UserName"]);
                    }
                    
                    if (drResult["NormalizedUserName"] != null && drResult["NormalizedUserName"] != DBNull.Value)
                    {
						_AspNetUsers.NormalizedUserName = Convert.ToString(drResult["NormalizedUserName"]);
                    }
                    
                    if (drResult["Email"] != null && drResult["Email"] != DBNull.Value)
                    {
						_AspNetUsers.Email = Convert.ToString(drResult["Email"]);
                    }
                    
                    if (drResult["NormalizedEmail"] != null && drResult["NormalizedEmail"] != DBNull.Value)
                    {
						_AspNetUsers.NormalizedEmail = Convert.ToString(drResult["NormalizedEmail"]);
                    }
                    
                    if (drResult["EmailConfirmed"] != null && drResult["EmailConfirmed"] != DBNull.Value)
                    {
						// Convert.ToBoolean accepts the bool a bit column returns, and also
						// numbers, where any non-zero value becomes true.
						_AspNetUsers.EmailConfirmed = Convert.ToBoolean(drResult["EmailConfirmed"]);
                    }
                    
                    if (drResult["PasswordHash"] != null && drResult["PasswordHash"] != DBNull.Value)
                    {
						_AspNetUsers.PasswordHash = Convert.ToString(drResult["PasswordHash"]);
                    }
                    
                    if (drResult["SecurityStamp"] != null && drResult["SecurityStamp"] != DBNull.Value)
                    {
						_AspNetUsers.SecurityStamp = Convert.ToString(drResult["SecurityStamp"]);
                    }
                    
                    if (drResult["ConcurrencyStamp"] != null && drResult["ConcurrencyStamp"] != DBNull.Value)
                    {
						_AspNetUsers.ConcurrencyStamp = Convert.ToString(drResult["ConcurrencyStamp"]);
                    }
                    
                    if (drResult["PhoneNumber"] != null && drResult["PhoneNumber"] != DBNull.Value)
                    {
						_AspNetUsers.PhoneNumber = Convert.ToString(drResult["PhoneNumber"]);
                    }
                    
                    if (drResult["PhoneNumberConfirmed"] != null && drResult["PhoneNumberConfirmed"] != DBNull.Value)
                    {
						_AspNetUsers.PhoneNumberConfirmed = Convert.ToBoolean(drResult["PhoneNumberConfirmed"]);
                    }
                    
                    if (drResult["TwoFactorEnabled"] != null && drResult["TwoFactorEnabled"] != DBNull.Value)
                    {
						_AspNetUsers.TwoFactorEnabled = Convert.ToBoolean(drResult["TwoFactorEnabled"]);
                    }
                    
                    if (drResult["LockoutEnd"] != null && drResult["LockoutEnd"] != DBNull.Value)
                    {
						// This is an unboxing cast, not a conversion, so the stored value must be
						// a boxed DateTimeOffset; a DateTime value here throws
						// InvalidCastException and the whole call fails.
						_AspNetUsers.LockoutEnd = (DateTimeOffset?)drResult["LockoutEnd"];
                    }
                    
                    if (drResult["LockoutEnabled"] != null && drResult["LockoutEnabled"] != DBNull.Value)
                    {
						_AspNetUsers.LockoutEnabled = Convert.ToBoolean(drResult["LockoutEnabled"]);
                    }
                    
                    if (drResult["AccessFailedCount"] != null && drResult["AccessFailedCount"] != DBNull.Value)
                    {
						// Convert.ToInt32 accepts smaller integer types and throws
						// OverflowException for values outside the int range.
						_AspNetUsers.AccessFailedCount = Convert.ToInt32(drResult["AccessFailedCount"]);
                    }
                    
                    ListAspNetUserss.Add(_AspNetUsers);
                }
                
                // The list holds one object per row, in the order the DataTable gives them.
                return ListAspNetUserss;
            }
            catch
            {
                throw;
            }
		}

		//Lay danh sach AspNetUserss: lấy dữ liệu theo điều kiện
		public List<AspNetUsers> GetListObject(string schema, string condition, params object[] parameters)
		{
		    try
            {
				// Selecting A.* rather than * keeps the result to the AspNetUsers columns even if
				// the condition adds a JOIN, so the mapping below still finds exactly the names it
				// reads; the condition can use the alias, e.g. "WHERE A.LockoutEnabled=@on".
				DataTable dtResult = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AspNetUsers] A " + condition, parameters);
				List<AspNetUsers> ListAspNetUserss = new List<AspNetUsers>();
                // This mapping is repeated one for one in GetListObject(schema) and both GetObject
                // overloads; a column added to the table has to be added in all four places.
                foreach (DataRow drResult in dtResult.Rows)
                { 
                    // A new object per row means list items share no state.
                    AspNetUsers _AspNetUsers = new AspNetUsers();
                    
                    if (drResult["Id"] != null && drResult["Id"] != DBNull.Value)
                    {
                        _AspNetUsers.Id = Convert.ToString(drResult["Id"]);
                    }
                    
                    if (drResult["UserName"] != null && drResult["UserName"] != DBNull.Value)
                    {
                        _AspNetUsers.UserName = Convert.ToString(drResult["UserName"]);
                    }
                    
                    if (drResult["NormalizedUserName"] != null && drResult["NormalizedUserName"] != DBNull.Value)
                    {
                        _AspNetUsers.NormalizedUserName = Convert.ToString(drResult["NormalizedUserName"]);
                    }
                    
                    if (drResult["Email"] != null && drResult["Email"] != DBNull.Value)
                    {
                        _AspNetUsers.Email = Convert.ToString(drResult["Email"]);
                    }
                    
                    if (drResult["NormalizedEmail"] != null && drResult["NormalizedEmail"] != DBNull.Value)
                    {
                        _AspNetUsers.NormalizedEmail = Convert.ToString(drResult["NormalizedEmail"]);
                    }
                    
                    if (drResult["EmailConfirmed"] != null && drResult["EmailConfirmed"] != DBNull.Value)
                    {
                        _AspNetUsers.EmailConfirmed = Convert.ToBoolean(drResult["EmailConfirmed"]);
                    }
                    
                    if (drResult["PasswordHash"] != null && drResult["PasswordHash"] != DBNull.Value)
                    {
                        _AspNetUsers.PasswordHash = Convert.ToString(drResult["PasswordHash"]);
                    }
                    
                    if (drResult["SecurityStamp"] != null && drResult["SecurityStamp"] != DBNull.Value)
                    {
                        _AspNetUsers.SecurityStamp = Convert.ToString(drResult["SecurityStamp"]);
                    }
                    
                    if (drResult["ConcurrencyStamp"] != null && drResult["ConcurrencyStamp"] != DBNull.Value)
                    {
                        _AspNetUsers.ConcurrencyStamp = Convert.ToString(drResult["ConcurrencyStamp"]);
                    }
                    
                    if (drResult["PhoneNumber"] != null && drResult["PhoneNumber"] != DBNull.Value)
                    {
                        _AspNetUsers.PhoneNumber = Convert.ToString(drResult["PhoneNumber"]);
                    }
                    
                    if (drResult["PhoneNumberConfirmed"] != null && drResult["PhoneNumberConfirmed"] != DBNull.Value)
                    {
                        _AspNetUsers.PhoneNumberConfirmed = Convert.ToBoolean(drResult["PhoneNumberConfirmed"]);
                    }
                    
                    if (drResult["TwoFactorEnabled"] != null && drResult["TwoFactorEnabled"] != DBNull.Value)
                    {
                        _AspNetUsers.TwoFactorEnabled = Convert.ToBoolean(drResult["TwoFactorEnabled"]);
                    }
                    
                    if (drResult["LockoutEnd"] != null && drResult["LockoutEnd"] != DBNull.Value)
                    {
                        // The same DateTimeOffset requirement holds here as in the unfiltered
                        // list.
                        _AspNetUsers.LockoutEnd = (DateTimeOffset?)drResult["LockoutEnd"];
                    }
                    
                    if (drResult["LockoutEnabled"] != null && drResult["LockoutEnabled"] != DBNull.Value)
                    {
                        _AspNetUsers.LockoutEnabled = Convert.ToBoolean(drResult["LockoutEnabled"]);
                    }
                    
                    if (drResult["AccessFailedCount"] != null && drResult["AccessFailedCount"] != DBNull.Value)
                    {
                        _AspNetUsers.AccessFailedCount = Convert.ToInt32(drResult["AccessFailedCount"]);
                    }
                    
                    ListAspNetUserss.Add(_AspNetUsers);
                }
                
                return ListAspNetUserss;
            }
            catch
            {
                throw;
            }
		}
		
		
		//Lay danh sach AspNetUserss theo xu ly LIMIT
		public List<AspNetUsers> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
		    try
            {
				// Only take decides the path: a take of zero or less sends the plain query to
				// GetData and ignores skip, while a positive take passes both to GetDataRows. For
				// example, take=10 and skip=20 calls GetDataRows(sql, 20, 10, parameters), but
				// take=0 and skip=20 returns every matching row. The caller's column list may use
				// the alias A, e.g. "A.Id, A.UserName".
				DataTable dtResult = (take <= 0 || (take == 0 && skip == 0))
					? _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AspNetUsers] A " + condition, parameters)
					: _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[AspNetUsers] A " + condition, skip, take, parameters);
				// Turning rows into objects is left to the ToList extension rather than the
				// per-column blocks used elsewhere, so a narrow column list is accepted here; how
				// absent columns are filled depends on that extension.
				return dtResult.ToList<AspNetUsers>();
            }
            catch
            {
                throw;
            }
		}

		//Lay thong tin 1 AspNetUsers
		public AspNetUsers GetObject(string schema, string Id)
		{
		    try
            {
                // The Id travels as the @Id parameter, not as SQL text. A call with two strings,
                // such as GetObject("dbo", "WHERE Email=@e"), binds to this overload rather than
                // the params one, because C# prefers the non-expanded form, so that text would be
                // compared as an Id.
                DataTable dtResult = _dataContext.GetData("SELECT * FROM " + schema + ".[AspNetUsers] where Id=@Id", "@Id", Id);
                // No match returns null, not an empty object, so callers have to check for null.
                if (dtResult.Rows.Count > 0)
                {
				    // The object is created only once at least one row is known to exist.
				    AspNetUsers _AspNetUsers = new AspNetUsers();
				    foreach (DataRow drResult in dtResult.Rows)
				    {
				        
				        if (drResult["Id"] != null && drResult["Id"] != DBNull.Value)
				        {
				            _AspNetUsers.Id = Convert.ToString(drResult["Id"]);
				        }
				        
				        if (drResult["UserName"] != null && drResult["UserName"] != DBNull.Value)
				        {
				            _AspNetUsers.UserName = Convert.ToString(drResult["UserName"]);
				        }
				        
				        if (drResult["NormalizedUserName"] != null && drResult["NormalizedUserName"] != DBNull.Value)
				        {
				            _AspNetUsers.NormalizedUserName = Convert.ToString(drResult["NormalizedUserName"]);
				        }
				        
				        if (drResult["Email"] != null && drResult["Email"] != DBNull.Value)
				        {
				            _AspNetUsers.Email = Convert.ToString(drResult["Email"]);
				        }
				        
				        if (drResult["NormalizedEmail"] != null && drResult["NormalizedEmail"] != DBNull.Value)
				        {
				            _AspNetUsers.NormalizedEmail = Convert.ToString(drResult["NormalizedEmail"]);
				        }
				        
				        if (drResult["EmailConfirmed"] != null && drResult["EmailConfirmed"] != DBNull.Value)
				        {
				            _AspNetUsers.EmailConfirmed = Convert.ToBoolean(drResult["EmailConfirmed"]);
				        }
				        
				        if (drResult["PasswordHash"] != null && drResult["PasswordHash"] != DBNull.Value)
				        {
				            _AspNetUsers.PasswordHash = Convert.ToString(drResult["PasswordHash"]);
				        }
				        
				        if (drResult["SecurityStamp"] != null && drResult["SecurityStamp"] != DBNull.Value)
				        {
				            _AspNetUsers.SecurityStamp = Convert.ToString(drResult["SecurityStamp"]);
				        }
				        
				        if (drResult["ConcurrencyStamp"] != null && drResult["ConcurrencyStamp"] != DBNull.Value)
				        {
				            _AspNetUsers.ConcurrencyStamp = Convert.ToString(drResult["ConcurrencyStamp"]);
				        }
				        
				        if (drResult["PhoneNumber"] != null && drResult["PhoneNumber"] != DBNull.Value)
				        {
				            _AspNetUsers.PhoneNumber = Convert.ToString(drResult["PhoneNumber"]);
				        }
				        
				        if (drResult["PhoneNumberConfirmed"] != null && drResult["PhoneNumberConfirmed"] != DBNull.Value)
				        {
				            _AspNetUsers.PhoneNumberConfirmed = Convert.ToBoolean(drResult["PhoneNumberConfirmed"]);
				        }
				        
				        if (drResult["TwoFactorEnabled"] != null && drResult["TwoFactorEnabled"] != DBNull.Value)
				        {
				            _AspNetUsers.TwoFactorEnabled = Convert.ToBoolean(drResult["TwoFactorEnabled"]);
				        }
				        
				        if (drResult["LockoutEnd"] != null && drResult["LockoutEnd"] != DBNull.Value)
				        {
				            _AspNetUsers.LockoutEnd = (DateTimeOffset?)drResult["LockoutEnd"];
				        }
				        
				        if (drResult["LockoutEnabled"] != null && drResult["LockoutEnabled"] != DBNull.Value)
				        {
				            _AspNetUsers.LockoutEnabled = Convert.ToBoolean(drResult["LockoutEnabled"]);
				        }
				        
				        if (drResult["AccessFailedCount"] != null && drResult["AccessFailedCount"] != DBNull.Value)
				        {
				            _AspNetUsers.AccessFailedCount = Convert.ToInt32(drResult["AccessFailedCount"]);
				        }
				        
				        // Returning inside the loop ends the method on the first row, so any
				        // further rows are ignored.
				        return _AspNetUsers;
				    }
			    }
			    return null;
            }
            catch
            {
                throw;
            }
			
		}

		//Lay thong tin 1 AspNetUsers theo dieu kien 
		public AspNetUsers GetObject(string schema, string condition, params object[] parameters)
		{
		    try
            {
                // If the condition matches several rows, only the first row the database returns
                // is mapped, and without an ORDER BY in the condition SQL gives no fixed rule for
                // which row that is.
                DataTable dtResult = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AspNetUsers] A " + condition, parameters);
                if (dtResult.Rows.Count > 0)
                {
				    AspNetUsers _AspNetUsers = new AspNetUsers();
				    foreach (DataRow drResult in dtResult.Rows)
				    {
				        
				        if (drResult["Id"] != null && drResult["Id"] != DBNull.Value)
				        {
				            _AspNetUsers.Id = Convert.ToString(drResult["Id"]);
				        }
				        
				        if (drResult["UserName"] != null && drResult["UserName"] != DBNull.Value)
				        {
				            _AspNetUsers.UserName = Convert.ToString(drResult["UserName"]);
				        }
				        
				        if (drResult["NormalizedUserName"] != null && drResult["NormalizedUserName"] != DBNull.Value)
				        {
				            _AspNetUsers.NormalizedUserName = Convert.ToString(drResult["NormalizedUserName"]);
				        }
				        
				        if (drResult["Email"] != null && drResult["Email"] != DBNull.Value)
				        {
				            _AspNetUsers.Email = Convert.ToString(drResult["Email"]);
				        }
				        
				        if (drResult["NormalizedEmail"] != null && drResult["NormalizedEmail"] != DBNull.Value)
				        {
				            _AspNetUsers.NormalizedEmail = Convert.ToString(drResult["NormalizedEmail"]);
				        }
				        
				        if (drResult["EmailConfirmed"] != null && drResult["EmailConfirmed"] != DBNull.Value)
				        {
				            _AspNetUsers.EmailConfirmed = Convert.ToBoolean(drResult["EmailConfirmed"]);
				        }
				        
				        if (drResult["PasswordHash"] != null && drResult["PasswordHash"] != DBNull.Value)
				        {
				            _AspNetUsers.PasswordHash = Convert.ToString(drResult["PasswordHash"]);
				        }
				        
				        if (drResult["SecurityStamp"] != null && drResult["SecurityStamp"] != DBNull.Value)
				        {
				            _AspNetUsers.SecurityStamp = Convert.ToString(drResult["SecurityStamp"]);
				        }
				        
				        if (drResult["ConcurrencyStamp"] != null && drResult["ConcurrencyStamp"] != DBNull.Value)
				        {
				            _AspNetUsers.ConcurrencyStamp = Convert.ToString(drResult["ConcurrencyStamp"]);
				        }
				        
				        if (drResult["PhoneNumber"] != null && drResult["PhoneNumber"] != DBNull.Value)
				        {
				            _AspNetUsers.PhoneNumber = Convert.ToString(drResult["PhoneNumber"]);
				        }
				        
				        if (drResult["PhoneNumberConfirmed"] != null && drResult["PhoneNumberConfirmed"] != DBNull.Value)
				        {
				            _AspNetUsers.PhoneNumberConfirmed = Convert.ToBoolean(drResult["PhoneNumberConfirmed"]);
				        }
				        
				        if (drResult["TwoFactorEnabled"] != null && drResult["TwoFactorEnabled"] != DBNull.Value)
				        {
				            _AspNetUsers.TwoFactorEnabled = Convert.ToBoolean(drResult["TwoFactorEnabled"]);
				        }
				        
				        if (drResult["LockoutEnd"] != null && drResult["LockoutEnd"] != DBNull.Value)
				        {
				            // As in the lists, LockoutEnd must come back as a DateTimeOffset or
				            // the cast throws.
				            _AspNetUsers.LockoutEnd = (DateTimeOffset?)drResult["LockoutEnd"];
				        }
				        
				        if (drResult["LockoutEnabled"] != null && drResult["LockoutEnabled"] != DBNull.Value)
				        {
				            _AspNetUsers.LockoutEnabled = Convert.ToBoolean(drResult["LockoutEnabled"]);
				        }
				        
				        if (drResult["AccessFailedCount"] != null && drResult["AccessFailedCount"] != DBNull.Value)
				        {
				            _AspNetUsers.AccessFailedCount = Convert.ToInt32(drResult["AccessFailedCount"]);
				        }
				        
				        return _AspNetUsers;
				    }
			    }
			    return null;
            }
            catch
            {
                throw;
            }
			
		}
		
		
		//Lay danh AspNetUsers theo xu ly LIMIT
		public AspNetUsers GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
		    try
            {
				// Both the column list and the condition are caller text; the row count is checked
				// first so that an empty result gives null instead of reaching ToObject.
				DataTable dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AspNetUsers] A " + condition, parameters);
                if (dtResult.Rows.Count > 0)
                {
					// Which row ToObject reads when several match, and how it fills unselected
					// columns, is up to that extension.
					return  dtResult.ToObject<AspNetUsers>();
			    }
			    return null;
            }
            catch
            {
                throw;
            }
			
		}

		//Them moi AspNetUsers
		public bool InsertOnSubmit(string schema,AspNetUsers _AspNetUsers)
		{
			try
			{
			    // The schema prefix is built the same way as in the reads, so inserts and reads
			    // for one schema use the same table.
			    string strSql = "INSERT INTO " + schema + ".[AspNetUsers]";
                strSql += "(Id, UserName, NormalizedUserName, Email, NormalizedEmail, EmailConfirmed, PasswordHash, SecurityStamp, ConcurrencyStamp, PhoneNumber, PhoneNumberConfirmed, TwoFactorEnabled, LockoutEnd, LockoutEnabled, AccessFailedCount) ";
                strSql += "VALUES(@Id, @UserName, @NormalizedUserName, @Email, @NormalizedEmail, @EmailConfirmed, @PasswordHash, @SecurityStamp, @ConcurrencyStamp, @PhoneNumber, @PhoneNumberConfirmed, @TwoFactorEnabled, @LockoutEnd, @LockoutEnabled, @AccessFailedCount)";
			    // Fifteen name/value pairs match the fifteen placeholders; Id is written like any
			    // other column and is not generated here, so the caller supplies it before the
			    // call.
			    _dataContext.ExecuteNonQuery(strSql, "@Id", _AspNetUsers.Id, "@UserName", _AspNetUsers.UserName, "@NormalizedUserName", _AspNetUsers.NormalizedUserName, "@Email", _AspNetUsers.Email, "@NormalizedEmail", _AspNetUsers.NormalizedEmail, "@EmailConfirmed", _AspNetUsers.EmailConfirmed, "@PasswordHash", _AspNetUsers.PasswordHash, "@SecurityStamp", _AspNetUsers.SecurityStamp, "@ConcurrencyStamp", _AspNetUsers.ConcurrencyStamp, "@PhoneNumber", _AspNetUsers.PhoneNumber, "@PhoneNumberConfirmed", _AspNetUsers.PhoneNumberConfirmed, "@TwoFactorEnabled", _AspNetUsers.TwoFactorEnabled, "@LockoutEnd", _AspNetUsers.LockoutEnd, "@LockoutEnabled", _AspNetUsers.LockoutEnabled, "@AccessFailedCount", _AspNetUsers.AccessFailedCount);
				
				// True is returned whenever the command finishes; a failure shows up as the
				// rethrown exception, never as false.
				return true;
			}
			catch
			{
				throw;
			}
		}

		//Them moi danh sach AspNetUsers
		public void InsertAllSubmit(string schema,List<AspNetUsers> _AspNetUserss)
		{
			// Each user goes through its own InsertOnSubmit call, with no batching or transaction
			// in this code, so an exception on the third item stops the loop and leaves the first
			// two inserted; a null list throws NullReferenceException from the foreach.
			foreach (AspNetUsers _AspNetUsers in _AspNetUserss)
			{
				InsertOnSubmit(schema,_AspNetUsers);
			}
		}

		//Cap nhat AspNetUsers
		public int Update(string schema,AspNetUsers _AspNetUsers)
		{
			try
			{
			    // Every column except Id is overwritten from the object, so a property left unset,
			    // e.g. a null PhoneNumber, clears the stored value; load the row with GetObject
			    // first when changing only a few fields.
			    string strSql = "UPDATE " + schema + ".[AspNetUsers] SET ";
                strSql += "UserName=@UserName, ";
                strSql += "NormalizedUserName=@NormalizedUserName, ";
                strSql += "Email=@Email, ";
                strSql += "NormalizedEmail=@NormalizedEmail, ";
                strSql += "EmailConfirmed=@EmailConfirmed, ";
                strSql += "PasswordHash=@PasswordHash, ";
                strSql += "SecurityStamp=@SecurityStamp, ";
                strSql += "ConcurrencyStamp=@ConcurrencyStamp, ";
                strSql += "PhoneNumber=@PhoneNumber, ";
                strSql += "PhoneNumberConfirmed=@PhoneNumberConfirmed, ";
                strSql += "TwoFactorEnabled=@TwoFactorEnabled, ";
                strSql += "LockoutEnd=@LockoutEnd, ";
                strSql += "LockoutEnabled=@LockoutEnabled, ";
                strSql += "AccessFailedCount=@AccessFailedCount ";
                // Id serves only to pick the row, so this overload cannot change a user's Id.
                strSql += "WHERE Id=@Id";
			    // The integer from ExecuteNonQuery is returned unchanged to the caller.
			    return _dataContext.ExecuteNonQuery(strSql, "@UserName", _AspNetUsers.UserName, "@NormalizedUserName", _AspNetUsers.NormalizedUserName, "@Email", _AspNetUsers.Email, "@NormalizedEmail", _AspNetUsers.NormalizedEmail, "@EmailConfirmed", _AspNetUsers.EmailConfirmed, "@PasswordHash", _AspNetUsers.PasswordHash, "@SecurityStamp", _AspNetUsers.SecurityStamp, "@ConcurrencyStamp", _AspNetUsers.ConcurrencyStamp, "@PhoneNumber", _AspNetUsers.PhoneNumber, "@PhoneNumberConfirmed", _AspNetUsers.PhoneNumberConfirmed, "@TwoFactorEnabled", _AspNetUsers.TwoFactorEnabled, "@LockoutEnd", _AspNetUsers.LockoutEnd, "@LockoutEnabled", _AspNetUsers.LockoutEnabled, "@AccessFailedCount", _AspNetUsers.AccessFailedCount, "@Id", _AspNetUsers.Id);
			}
			catch
			{
				throw;
			}
		}

		//Cap nhat danh sach AspNetUsers
		public void UpdateAllSubmit(string schema,List<AspNetUsers> _AspNetUserss)
		{
			// The results of the single Update calls are dropped, so a user whose Id matched no
			// row goes unnoticed here, and an exception stops the loop midway, leaving earlier
			// updates in place.
			foreach (AspNetUsers _AspNetUsers in _AspNetUserss)
			{
                Update(schema,_AspNetUsers);
			}
		}

		//Cap nhat AspNetUsers theo dieu kien truyen vao
		public int Update(string schema,AspNetUsers _AspNetUsers,string condition)
		{
			try
			{
                // This overload also writes Id, so it can change a key, and which rows change
                // depends entirely on the condition, e.g. "WHERE
                // NormalizedEmail=@NormalizedEmail".
                string strSql = "UPDATE " + schema + ".[AspNetUsers] SET ";
                strSql += "Id=@Id, ";
                strSql += "UserName=@UserName, ";
                strSql += "NormalizedUserName=@NormalizedUserName, ";
                strSql += "Email=@Email, ";
                strSql += "NormalizedEmail=@NormalizedEmail, ";
                strSql += "EmailConfirmed=@EmailConfirmed, ";
                strSql += "PasswordHash=@PasswordHash, ";
                strSql += "SecurityStamp=@SecurityStamp, ";
                strSql += "ConcurrencyStamp=@ConcurrencyStamp, ";
                strSql += "PhoneNumber=@PhoneNumber, ";
                strSql += "PhoneNumberConfirmed=@PhoneNumberConfirmed, ";
                strSql += "TwoFactorEnabled=@TwoFactorEnabled, ";
                strSql += "LockoutEnd=@LockoutEnd, ";
                strSql += "LockoutEnabled=@LockoutEnabled, ";
                strSql += "AccessFailedCount=@AccessFailedCount ";
                // The condition gets no parameters of its own; only the fifteen names passed below
                // exist, so it may refer to them, such as "WHERE Id=@Id", but to no others. An
                // empty condition leaves the UPDATE without a WHERE clause, which in SQL changes
                // every row of the table.
                strSql += condition;
                return _dataContext.ExecuteNonQuery(strSql, "@Id", _AspNetUsers.Id, "@UserName", _AspNetUsers.UserName, "@NormalizedUserName", _AspNetUsers.NormalizedUserName, "@Email", _AspNetUsers.Email, "@NormalizedEmail", _AspNetUsers.NormalizedEmail, "@EmailConfirmed", _AspNetUsers.EmailConfirmed, "@PasswordHash", _AspNetUsers.PasswordHash, "@SecurityStamp", _AspNetUsers.SecurityStamp, "@ConcurrencyStamp", _AspNetUsers.ConcurrencyStamp, "@PhoneNumber", _AspNetUsers.PhoneNumber, "@PhoneNumberConfirmed", _AspNetUsers.PhoneNumberConfirmed, "@TwoFactorEnabled", _AspNetUsers.TwoFactorEnabled, "@LockoutEnd", _AspNetUsers.LockoutEnd, "@LockoutEnabled", _AspNetUsers.LockoutEnabled, "@AccessFailedCount", _AspNetUsers.AccessFailedCount);
			}
			catch
			{
				throw;
			}
		}

		//Xoa AspNetUsers
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
			    // Two string arguments bind here rather than to the condition overload, by the
			    // same overload rule described for GetObject, so a bare condition string without
			    // parameters is treated as an Id.
			    return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AspNetUsers] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		//Xoa AspNetUsers
		public int DeleteOnSubmit(string schema, AspNetUsers _AspNetUsers)
		{
			try
			{
			    // Only the object's Id is read; its other properties play no part in picking the
			    // row.
			    return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AspNetUsers] WHERE Id=@Id", "@Id", _AspNetUsers.Id);
			}
			catch
			{
				throw;
			}
		}
		
		//Xóa AspNetUsers theo điều kiện
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
			    // The condition follows the table name and a space and must bring its own WHERE;
			    // no alias is declared, so columns are named directly, and an empty condition
			    // deletes every row.
			    return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AspNetUsers] "+condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		//Xoa danh dach AspNetUsers
		public void DeleteAllSubmit(string schema,List<AspNetUsers> _AspNetUserss)
		{
			// Each user is deleted by Id through DeleteOnSubmit(schema, AspNetUsers); the row
			// counts are dropped, and a null item in the list throws NullReferenceException when
			// its Id is read.
			foreach (AspNetUsers _AspNetUsers in _AspNetUserss)
			{
				DeleteOnSubmit(schema,_AspNetUsers);
			}
		}
	}
}
