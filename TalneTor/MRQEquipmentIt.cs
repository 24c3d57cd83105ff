/*
 * Reads and writes rows of the RQEquipmentIt table in a schema the caller names, through an
 * injected IDataContext, converting between DataTable rows and RQEquipmentIt objects. Each method
 * builds its SQL by joining the schema name, the bracketed table name and, for the condition
 * overloads, a clause supplied by the caller. It then hands that SQL, with name/value parameters,
 * to GetData, GetDataRows or ExecuteNonQuery. The data context field is the only shared state.
 * Methods do not depend on one another, except the batch helpers, which loop over the single-item
 * insert, update and delete methods.
 */
using System;
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	/// <summary>
	/// Implements IRQequipmentit and keeps no cache, so every call goes to the data context and
	/// reflects the current database contents.
	/// </summary>
	public class MRQequipmentit: IRQequipmentit
	{
		/// <summary>
		/// Set once by the constructor and used by every method. Nothing checks it for null, so a
		/// null context fails at the first query with a NullReferenceException.
		/// </summary>
		IDataContext _dataContext ;
		/// <summary>
		/// The context is supplied by the caller and stored as is. This class neither creates nor
		/// disposes it.
		/// </summary>
		public MRQequipmentit(IDataContext dataContext)
		{
	        _dataContext = dataContext;
		}
        /// <summary>
        /// Returns the whole table as a DataTable with no filter or paging. The catch rethrows with
        /// a bare throw, so callers see the original exception and stack trace.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
				return _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentIt]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentIt] " + condition, parameters);
			}
			catch
			{
				throw;
			}
        }

        /// <summary>
        /// Loads every row and maps each one to a new RQEquipmentIt, giving one list entry per row
        /// in the order GetData returns them. An empty table yields an empty list, not null.
        /// </summary>
        public List<RQEquipmentIt> GetListObject(string schema)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentIt]");
                List<RQEquipmentIt> _RQEquipmentIts = new List<RQEquipmentIt>();
                foreach (DataRow row in _dataTable.Rows)
                {
					RQEquipmentIt _RQEquipmentIt = new RQEquipmentIt();
					// Each column is read by name, so a result lacking any of these fourteen
					// columns throws ArgumentException. A NULL column is skipped and leaves the
					// property at its default value.
					if (row["RequestId"] != null && row["RequestId"] != DBNull.Value)
					{
						// This is a direct cast, not a Convert call, so the column must already
						// hold a Guid. Any other stored type throws InvalidCastException.
						_RQEquipmentIt.RequestId = (Guid)row["RequestId"];
					}
					if (row["Subject"] != null && row["Subject"] != DBNull.Value)
					{
						_RQEquipmentIt.Subject = Convert.ToString(row["Subject"]);
					}
					if (row["Content"] != null && row["Content"] != DBNull.Value)
					{
						_RQEquipmentIt.Content = Convert.ToString(row["Content"]);
					}
					if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
					{
						// Convert.ToInt32 also accepts other numeric or string values, so a
						// decimal 3 becomes 3. A value outside the Int32 range throws
						// OverflowException.
						_RQEquipmentIt.FK_Status = Convert.ToInt32(row["FK_Status"]);
					}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_RQEquipmentIt.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_RQEquipmentIt.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					if (row["FK_ApproveUser"] != null && row["FK_ApproveUser"] != DBNull.Value)
					{
						_RQEquipmentIt.FK_ApproveUser = Convert.ToString(row["FK_ApproveUser"]);
					}
					if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value)
					{
						_RQEquipmentIt.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
					}
					if (row["FK_Priority"] != null && row["FK_Priority"] != DBNull.Value)
					{
						_RQEquipmentIt.FK_Priority = Convert.ToInt32(row["FK_Priority"]);
					}
					if (row["FK_ProcessUser"] != null && row["FK_ProcessUser"] != DBNull.Value)
					{
						_RQEquipmentIt.FK_ProcessUser = Convert.ToString(row["FK_ProcessUser"]);
					}
					if (row["ProcessDate"] != null && row["ProcessDate"] != DBNull.Value)
					{
						_RQEquipmentIt.ProcessDate = Convert.ToDateTime(row["ProcessDate"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean maps a numeric 0 to false and any nonzero number to
						// true, and it accepts the strings True and False.
						_RQEquipmentIt.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					if (row["ProcessNote"] != null && row["ProcessNote"] != DBNull.Value)
					{
						_RQEquipmentIt.ProcessNote = Convert.ToString(row["ProcessNote"]);
					}
					if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
					{
						_RQEquipmentIt.ApproveNote = Convert.ToString(row["ApproveNote"]);
					}
					_RQEquipmentIts.Add(_RQEquipmentIt);
                }
                return _RQEquipmentIts;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the unfiltered overload, but the table is aliased A and only A.* is
        /// selected. This lets condition join other tables or use A-qualified names without their
        /// columns reaching the result.
        /// </summary>
        public List<RQEquipmentIt> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[RQEquipmentIt] A " + condition, parameters);
                List<RQEquipmentIt> _RQEquipmentIts = new List<RQEquipmentIt>();
                foreach (DataRow row in _dataTable.Rows)
                {
					RQEquipmentIt _RQEquipmentIt = new RQEquipmentIt();
					if (row["RequestId"] != null && row["RequestId"] != DBNull.Value)
					{
						_RQEquipmentIt.RequestId = (Guid)row["RequestId"];
					}
					if (row["Subject"] != null && row["Subject"] != DBNull.Value)
					{
						_RQEquipmentIt.Subject = Convert.ToString(row["Subject"]);
					}
					if (row["Content"] != null && row["Content"] != DBNull.Value)
					{
						_RQEquipmentIt.Content = Convert.ToString(row["Content"]);
					}
					if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
					{
						_RQEquipmentIt.FK_Status = Convert.ToInt32(row["FK_Status"]);
					}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_RQEquipmentIt.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_RQEquipmentIt.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					if (row["FK_ApproveUser"] != null && row["FK_ApproveUser"] != DBNull.Value)
					{
						_RQEquipmentIt.FK_ApproveUser = Convert.ToString(row["FK_ApproveUser"]);
					}
					if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value)
					{
						_RQEquipmentIt.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
					}
					if (row["FK_Priority"] != null && row["FK_Priority"] != DBNull.Value)
					{
						_RQEquipmentIt.FK_Priority = Convert.ToInt32(row["FK_Priority"]);
					}
					if (row["FK_ProcessUser"] != null && row["FK_ProcessUser"] != DBNull.Value)
					{
						_RQEquipmentIt.FK_ProcessUser = Convert.ToString(row["FK_ProcessUser"]);
					}
					if (row["ProcessDate"] != null && row["ProcessDate"] != DBNull.Value)
					{
						_RQEquipmentIt.ProcessDate = Convert.ToDateTime(row["ProcessDate"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						_RQEquipmentIt.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					if (row["ProcessNote"] != null && row["ProcessNote"] != DBNull.Value)
					{
						_RQEquipmentIt.ProcessNote = Convert.ToString(row["ProcessNote"]);
					}
					if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
					{
						_RQEquipmentIt.ApproveNote = Convert.ToString(row["ApproveNote"]);
					}
					_RQEquipmentIts.Add(_RQEquipmentIt);
                }
                return _RQEquipmentIts;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches only the listed columns, since columns is placed verbatim after SELECT and may
        /// use the alias A. Mapping is left to ToList instead of the column-by-column code above,
        /// which would throw if any of the fourteen columns were absent.
        /// </summary>
        public List<RQEquipmentIt> GetListObjectLimit(string schema,string columns,string condition,int take,int skip,params object[] parameters)
        {
            try
            {
				DataTable _dataTable;
                // Any take of zero or less returns the full filtered result and ignores skip, so
                // take 0 with skip 20 gives every row. A positive take, for example take 10 with
                // skip 20, goes to GetDataRows with skip passed before take.
                if (take <= 0 ||take == 0 && skip == 0)
	            {
		             _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RQEquipmentIt] A " + condition, parameters);
				}
                else
                {
					_dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[RQEquipmentIt] A " + condition, skip, take, parameters);
				}
               
				return _dataTable.ToList<RQEquipmentIt>();
            }
            catch
            {
                throw;
            }
        }

        public RQEquipmentIt GetObject(string schema, Guid RequestId)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentIt] where RequestId=@RequestId", "@RequestId", RequestId);
                // Only the first row is mapped, because the break below ends the loop after it. If
                // several rows share the key, the rest are ignored.
                if (_dataTable.Rows.Count > 0 )
                {
                    RQEquipmentIt _RQEquipmentIt = new RQEquipmentIt();
                    foreach (DataRow row in _dataTable.Rows)
                    {
						if (row["RequestId"] != null && row["RequestId"] != DBNull.Value)
						{
							_RQEquipmentIt.RequestId = (Guid)row["RequestId"];
						}
						if (row["Subject"] != null && row["Subject"] != DBNull.Value)
						{
							_RQEquipmentIt.Subject = Convert.ToString(row["Subject"]);
						}
						if (row["Content"] != null && row["Content"] != DBNull.Value)
						{
							_RQEquipmentIt.Content = Convert.ToString(row["Content"]);
						}
						if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
						{
							_RQEquipmentIt.FK_Status = Convert.ToInt32(row["FK_Status"]);
						}
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_RQEquipmentIt.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_RQEquipmentIt.CreateUser = Convert.ToString(row["CreateUser"]);
						}
						if (row["FK_ApproveUser"] != null && row["FK_ApproveUser"] != DBNull.Value)
						{
							_RQEquipmentIt.FK_ApproveUser = Convert.ToString(row["FK_ApproveUser"]);
						}
						if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value)
						{
							_RQEquipmentIt.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
						}
						if (row["FK_Priority"] != null && row["FK_Priority"] != DBNull.Value)
						{
							_RQEquipmentIt.FK_Priority = Convert.ToInt32(row["FK_Priority"]);
						}
						if (row["FK_ProcessUser"] != null && row["FK_ProcessUser"] != DBNull.Value)
						{
							_RQEquipmentIt.FK_ProcessUser = Convert.ToString(row["FK_ProcessUser"]);
						}
						if (row["ProcessDate"] != null && row["ProcessDate"] != DBNull.Value)
						{
							_RQEquipmentIt.ProcessDate = Convert.ToDateTime(row["ProcessDate"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_RQEquipmentIt.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
						if (row["ProcessNote"] != null && row["ProcessNote"] != DBNull.Value)
						{
							_RQEquipmentIt.ProcessNote = Convert.ToString(row["ProcessNote"]);
						}
						if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
						{
							_RQEquipmentIt.ApproveNote = Convert.ToString(row["ApproveNote"]);
						}
                        break;
                    }
					// A row was found, so an object is returned even when every column was NULL
					// and all its properties are still at their defaults.
					return _RQEquipmentIt;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same as the key lookup but with a condition on the aliased table. When the condition
        /// matches several rows, the first row the query returns wins, and which row that is
        /// depends on any ORDER BY inside condition.
        /// </summary>
        public RQEquipmentIt GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[RQEquipmentIt] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0 )
                {
                    RQEquipmentIt _RQEquipmentIt = new RQEquipmentIt();
                    foreach (DataRow row in _dataTable.Rows)
                    {
						if (row["RequestId"] != null && row["RequestId"] != DBNull.Value)
						{
							_RQEquipmentIt.RequestId = (Guid)row["RequestId"];
						}
						if (row["Subject"] != null && row["Subject"] != DBNull.Value)
						{
							_RQEquipmentIt.Subject = Convert.ToString(row["Subject"]);
						}
						if (row["Content"] != null && row["Content"] != DBNull.Value)
						{
							_RQEquipmentIt.Content = Convert.ToString(row["Content"]);
						}
						if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
						{
							_RQEquipmentIt.FK_Status = Convert.ToInt32(row["FK_Status"]);
						}
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_RQEquipmentIt.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_RQEquipmentIt.CreateUser = Convert.ToString(row["CreateUser"]);
						}
						if (row["FK_ApproveUser"] != null && row["FK_ApproveUser"] != DBNull.Value)
						{
							_RQEquipmentIt.FK_ApproveUser = Convert.ToString(row["FK_ApproveUser"]);
						}
						if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value)
						{
							_RQEquipmentIt.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
						}
						if (row["FK_Priority"] != null && row["FK_Priority"] != DBNull.Value)
						{
							_RQEquipmentIt.FK_Priority = Convert.ToInt32(row["FK_Priority"]);
						}
						if (row["FK_ProcessUser"] != null && row["FK_ProcessUser"] != DBNull.Value)
						{
							_RQEquipmentIt.FK_ProcessUser = Convert.ToString(row["FK_ProcessUser"]);
						}
						if (row["ProcessDate"] != null && row["ProcessDate"] != DBNull.Value)
						{
							_RQEquipmentIt.ProcessDate = Convert.ToDateTime(row["ProcessDate"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_RQEquipmentIt.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
						if (row["ProcessNote"] != null && row["ProcessNote"] != DBNull.Value)
						{
							_RQEquipmentIt.ProcessNote = Convert.ToString(row["ProcessNote"]);
						}
						if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
						{
							_RQEquipmentIt.ApproveNote = Convert.ToString(row["ApproveNote"]);
						}
                        break;
                    }
					return _RQEquipmentIt;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when no row matches. Otherwise ToObject builds the result from the selected
        /// columns, which may be a subset chosen through columns.
        /// </summary>
        public RQEquipmentIt GetObjectLimit(string schema,string columns, string condition,params object[] parameters)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RQEquipmentIt] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0 )
                {
					return _dataTable.ToObject<RQEquipmentIt>();
                }
                return null;
            }
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Inserts all fourteen columns from the object, including RequestId, so the caller must
        /// set the key beforehand. The three dates pass through ConvertDateString rather than going
        /// in as DateTime values. The method returns true on completion and throws otherwise, so it
        /// never returns false.
        /// </summary>
        public bool InsertOnSubmit(string schema, RQEquipmentIt _RQEquipmentIt)
        {
            try
            {
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[RQEquipmentIt](RequestId, Subject, Content, FK_Status, CreateDate, CreateUser, FK_ApproveUser, ApproveDate, FK_Priority, FK_ProcessUser, ProcessDate, Inactive, ProcessNote, ApproveNote) VALUES(@RequestId, @Subject, @Content, @FK_Status, @CreateDate, @CreateUser, @FK_ApproveUser, @ApproveDate, @FK_Priority, @FK_ProcessUser, @ProcessDate, @Inactive, @ProcessNote, @ApproveNote)", "@RequestId", _RQEquipmentIt.RequestId, "@Subject", _RQEquipmentIt.Subject, "@Content", _RQEquipmentIt.Content, "@FK_Status", _RQEquipmentIt.FK_Status, "@CreateDate", _dataContext.ConvertDateString(_RQEquipmentIt.CreateDate), "@CreateUser", _RQEquipmentIt.CreateUser, "@FK_ApproveUser", _RQEquipmentIt.FK_ApproveUser, "@ApproveDate", _dataContext.ConvertDateString(_RQEquipmentIt.ApproveDate), "@FK_Priority", _RQEquipmentIt.FK_Priority, "@FK_ProcessUser", _RQEquipmentIt.FK_ProcessUser, "@ProcessDate", _dataContext.ConvertDateString(_RQEquipmentIt.ProcessDate), "@Inactive", _RQEquipmentIt.Inactive, "@ProcessNote", _RQEquipmentIt.ProcessNote, "@ApproveNote", _RQEquipmentIt.ApproveNote);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts item by item in list order, one call per item. An exception stops the loop, so
        /// items after the failing one are not attempted, and nothing here undoes the rows already
        /// inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<RQEquipmentIt> _RQEquipmentIts)
        {
            foreach (RQEquipmentIt _RQEquipmentIt in _RQEquipmentIts)
            {
                this.InsertOnSubmit(schema, _RQEquipmentIt);
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose RequestId matches the object's and
        /// returns the affected row count. A count of 0 means no row has that key. Dates go through
        /// ConvertDateString as in InsertOnSubmit.
        /// </summary>
        public int Update(string schema, RQEquipmentIt _RQEquipmentIt)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RQEquipmentIt] SET Subject=@Subject, Content=@Content, FK_Status=@FK_Status, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ApproveUser=@FK_ApproveUser, ApproveDate=@ApproveDate, FK_Priority=@FK_Priority, FK_ProcessUser=@FK_ProcessUser, ProcessDate=@ProcessDate, Inactive=@Inactive, ProcessNote=@ProcessNote, ApproveNote=@ApproveNote WHERE RequestId=@RequestId", "@Subject", _RQEquipmentIt.Subject, "@Content", _RQEquipmentIt.Content, "@FK_Status", _RQEquipmentIt.FK_Status, "@CreateDate", _dataContext.ConvertDateString(_RQEquipmentIt.CreateDate), "@CreateUser", _RQEquipmentIt.CreateUser, "@FK_ApproveUser", _RQEquipmentIt.FK_ApproveUser, "@ApproveDate", _dataContext.ConvertDateString(_RQEquipmentIt.ApproveDate), "@FK_Priority", _RQEquipmentIt.FK_Priority, "@FK_ProcessUser", _RQEquipmentIt.FK_ProcessUser, "@ProcessDate", _dataContext.ConvertDateString(_RQEquipmentIt.ProcessDate), "@Inactive", _RQEquipmentIt.Inactive, "@ProcessNote", _RQEquipmentIt.ProcessNote, "@ApproveNote", _RQEquipmentIt.ApproveNote, "@RequestId", _RQEquipmentIt.RequestId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates each item in turn and discards the row counts, so an item whose key is missing
        /// goes unnoticed. An exception stops the remaining updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<RQEquipmentIt> _RQEquipmentIts)
        {
            foreach (RQEquipmentIt _RQEquipmentIt in _RQEquipmentIts)
            {
                this.Update(schema,_RQEquipmentIt);
            }
        }
        public int Update(string schema, RQEquipmentIt _RQEquipmentIt, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RQEquipmentIt] SET RequestId=@RequestId, Subject=@Subject, Content=@Content, FK_Status=@FK_Status, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ApproveUser=@FK_ApproveUser, ApproveDate=@ApproveDate, FK_Priority=@FK_Priority, FK_ProcessUser=@FK_ProcessUser, ProcessDate=@ProcessDate, Inactive=@Inactive, ProcessNote=@ProcessNote, ApproveNote=@ApproveNote " + condition, "@RequestId", _RQEquipmentIt.RequestId, "@Subject", _RQEquipmentIt.Subject, "@Content", _RQEquipmentIt.Content, "@FK_Status", _RQEquipmentIt.FK_Status, "@CreateDate", _dataContext.ConvertDateString(_RQEquipmentIt.CreateDate), "@CreateUser", _RQEquipmentIt.CreateUser, "@FK_ApproveUser", _RQEquipmentIt.FK_ApproveUser, "@ApproveDate", _dataContext.ConvertDateString(_RQEquipmentIt.ApproveDate), "@FK_Priority", _RQEquipmentIt.FK_Priority, "@FK_ProcessUser", _RQEquipmentIt.FK_ProcessUser, "@ProcessDate", _dataContext.ConvertDateString(_RQEquipmentIt.ProcessDate), "@Inactive", _RQEquipmentIt.Inactive, "@ProcessNote", _RQEquipmentIt.ProcessNote, "@ApproveNote", _RQEquipmentIt.ApproveNote);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Deletes by key and returns the affected count, which is 0 when the key is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid RequestId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RQEquipmentIt] WHERE RequestId=@RequestId", "@RequestId", RequestId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's RequestId is used, and its other properties are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, RQEquipmentIt _RQEquipmentIt)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RQEquipmentIt] WHERE RequestId=@RequestId", "@RequestId", _RQEquipmentIt.RequestId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition follows the unaliased table name, so it cannot refer to A. An empty condition
        /// deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RQEquipmentIt] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes one row per item by key, in list order. The returned counts are discarded, and
        /// an exception ends the loop without restoring rows deleted earlier.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<RQEquipmentIt> _RQEquipmentIts)
        {
            foreach (RQEquipmentIt _RQEquipmentIt in _RQEquipmentIts)
            {
                this.DeleteOnSubmit(schema,_RQEquipmentIt);
            } 
        }
    }
}
