/*
 * Reads and writes rows of the GLOrderStatus table in a schema named by the caller, through the
 * injected IDataContext, and maps them to GLOrderStatus objects with an integer Id, a name and two
 * boolean flags. SQL is built by joining the schema, the bracketed table name and an optional
 * condition from the caller, and values are passed as alternating name/value pairs. The
 * hand-written readers copy the four columns and skip null or DBNull; the readers that let the
 * caller choose columns hand the table to MapperExtensionClass. Batch methods call the single-row
 * ones once per item, and every catch block rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
using MongoDB.Bson;
using MongoDB.Driver;

namespace TalneTor
{
    public class MGLorderstatus: IGLorderstatus
    {
	   /// <summary>
	   /// The class's only state: all SQL goes through it, and the schema comes with each call.
	   /// </summary>
	   private IDataContext _dataContext;
	   public MGLorderstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderStatus]");
            }
            catch (Exception ex)
            {
                // A bare throw passes the data context's exception on with its original stack
                // trace.
                throw;
            }
        }
        /// <summary>
        /// There is no alias here, so the condition cannot use the A. prefix that GetListObject and
        /// GetObject accept.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderStatus] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public List<GLOrderStatus> GetListObject(string schema)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderStatus]");
                List<GLOrderStatus> _lst_GLOrderstatus = new List<GLOrderStatus>();
                GLOrderStatus _GLOrderstatus;
                // Each row gets a fresh object; a column holding DBNull is skipped, and its
                // property keeps the value a new GLOrderStatus starts with.
                foreach (DataRow row in _table.Rows)
                {
                    _GLOrderstatus = new GLOrderStatus();
                    
                    
					// Id goes through Convert.ToInt32, so a wider numeric column still maps, but a
					// value above Int32.MaxValue throws OverflowException.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					    _GLOrderstatus.Id = Convert.ToInt32(row["Id"]);

					if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
					    _GLOrderstatus.StatusName = Convert.ToString(row["StatusName"]);

					// Convert.ToBoolean accepts a bit column's bool and also numbers, where 0
					// becomes false and any other value becomes true. Each flag is read on its
					// own, and nothing here ties EndStatus to StartStatus.
					if (row["EndStatus"] != null && row["EndStatus"] != DBNull.Value)
					    _GLOrderstatus.EndStatus = Convert.ToBoolean(row["EndStatus"]);

					if (row["StartStatus"] != null && row["StartStatus"] != DBNull.Value)
					    _GLOrderstatus.StartStatus = Convert.ToBoolean(row["StartStatus"]);

					
                    _lst_GLOrderstatus.Add(_GLOrderstatus);
                }

                return _lst_GLOrderstatus;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public List<GLOrderStatus> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // The A alias lets the condition filter or order by A.Column; only A.* is
                // selected.
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLOrderStatus] A " + condition, parameters);
                List<GLOrderStatus> _lst_GLOrderstatus = new List<GLOrderStatus>();
                GLOrderStatus _GLOrderstatus;
                foreach (DataRow row in _table.Rows)
                {
                    _GLOrderstatus = new GLOrderStatus();
                    
                    
					// This is the same four-column copy as the overload without a condition; a new
					// column has to be added to both.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					    _GLOrderstatus.Id = Convert.ToInt32(row["Id"]);

					if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
					    _GLOrderstatus.StatusName = Convert.ToString(row["StatusName"]);

					if (row["EndStatus"] != null && row["EndStatus"] != DBNull.Value)
					    _GLOrderstatus.EndStatus = Convert.ToBoolean(row["EndStatus"]);

					if (row["StartStatus"] != null && row["StartStatus"] != DBNull.Value)
					    _GLOrderstatus.StartStatus = Convert.ToBoolean(row["StartStatus"]);

					
                    _lst_GLOrderstatus.Add(_GLOrderstatus);
                }

                return _lst_GLOrderstatus;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
		
		public List<GLOrderStatus> GetListObjectLimit(string schema,string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _table;
                // Since && binds tighter than ||, take <= 0 alone selects the full fetch, and skip
                // is then ignored. With take 5 and skip 0, GetDataRows returns the first five
                // rows.
                if (take <= 0 || take == 0 && skip == 0)//lay tat ca
                {
                    _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderStatus] A " + condition, parameters);
                }
                else
                {
                    _table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderStatus] A " + condition, skip, take, parameters);
                }
                // Only the columns named in the columns string reach MapperExtensionClass.
                return MapperExtensionClass.ToList<ElleDor.GLOrderStatus>(_table);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public GLOrderStatus GetObject(string schema,int Id)
        {
            try
            {
                // The lookup uses the integer key; when no row matches, the method returns null.
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderStatus] where Id=@Id", "@Id", Id);
                if (_table.Rows.Count > 0)
                {
                    GLOrderStatus _GLOrderstatus = new GLOrderStatus();
                    foreach (DataRow row in _table.Rows)
                    {
                        
                        
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						    _GLOrderstatus.Id = Convert.ToInt32(row["Id"]);

						if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
						    _GLOrderstatus.StatusName = Convert.ToString(row["StatusName"]);

						if (row["EndStatus"] != null && row["EndStatus"] != DBNull.Value)
						    _GLOrderstatus.EndStatus = Convert.ToBoolean(row["EndStatus"]);

						if (row["StartStatus"] != null && row["StartStatus"] != DBNull.Value)
						    _GLOrderstatus.StartStatus = Convert.ToBoolean(row["StartStatus"]);

						
                        // Only the first matching row is mapped before the loop exits.
                        break;
                    }

                    return _GLOrderstatus;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public GLOrderStatus GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // The condition's ORDER BY, if any, decides which match is returned first.
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLOrderStatus] A " + condition, parameters);
                if (_table.Rows.Count > 0)
                {
                    GLOrderStatus _GLOrderstatus = new GLOrderStatus();
                    foreach (DataRow row in _table.Rows)
                    {
                        
                        
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						    _GLOrderstatus.Id = Convert.ToInt32(row["Id"]);

						if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
						    _GLOrderstatus.StatusName = Convert.ToString(row["StatusName"]);

						if (row["EndStatus"] != null && row["EndStatus"] != DBNull.Value)
						    _GLOrderstatus.EndStatus = Convert.ToBoolean(row["EndStatus"]);

						if (row["StartStatus"] != null && row["StartStatus"] != DBNull.Value)
						    _GLOrderstatus.StartStatus = Convert.ToBoolean(row["StartStatus"]);

						
                        break;
                    }

                    return _GLOrderstatus;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public GLOrderStatus GetObjectLimit(string schema,string columns,string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderStatus] A " + condition, parameters);
                // An empty result gives null; otherwise MapperExtensionClass.ToObject builds the
                // single object from the table.
                if (_table.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<ElleDor.GLOrderStatus>(_table);
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema,GLOrderStatus _GLOrderStatus)
        {
            try
            {
                // Id is written explicitly, so the caller chooses it, and the flags are bound as
                // bool values. True is returned once ExecuteNonQuery returns, and failures arrive
                // as exceptions.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderStatus](Id, StatusName, EndStatus, StartStatus) VALUES(@Id, @StatusName, @EndStatus, @StartStatus)", "@Id", _GLOrderStatus.Id, "@StatusName", _GLOrderStatus.StatusName, "@EndStatus", _GLOrderStatus.EndStatus, "@StartStatus", _GLOrderStatus.StartStatus);
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public void InsertAllSubmit(string schema,List<GLOrderStatus> _GLOrderStatuss)
        {
            // One insert per item; an exception ends the loop at that item.
            foreach (GLOrderStatus _GLOrderstatus in _GLOrderStatuss)
            {
                this.InsertOnSubmit(schema, _GLOrderstatus);
            }
        }
        public int Update(string schema,GLOrderStatus _GLOrderStatus)
        {
            try
            {
                // Changes the name and both flags of the row with this Id; the Id itself is not
                // changed.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderStatus] SET StatusName=@StatusName, EndStatus=@EndStatus, StartStatus=@StartStatus WHERE Id=@Id", "@StatusName", _GLOrderStatus.StatusName, "@EndStatus", _GLOrderStatus.EndStatus, "@StartStatus", _GLOrderStatus.StartStatus, "@Id", _GLOrderStatus.Id);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema,List<GLOrderStatus> _GLOrderStatuss)
        {
            foreach (GLOrderStatus _GLOrderstatus in _GLOrderStatuss)
            {
                // The count each Update returns is discarded, so items with unmatched Ids pass
                // without notice.
                this.Update(schema, _GLOrderstatus);
            }
        }
        public int Update(string schema,GLOrderStatus _GLOrderStatus, string condition)
        {
            try
            {
                // This overload also writes Id and takes its WHERE clause from the condition, with
                // no alias. Only the four @-named values are bound, and an empty condition updates
                // every row.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderStatus] SET Id=@Id, StatusName=@StatusName, EndStatus=@EndStatus, StartStatus=@StartStatus " + condition, "@Id", _GLOrderStatus.Id, "@StatusName", _GLOrderStatus.StatusName, "@EndStatus", _GLOrderStatus.EndStatus, "@StartStatus", _GLOrderStatus.StartStatus);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,int Id)
        {
            try
            {
                // Returns the value ExecuteNonQuery gives back; a missing Id deletes nothing and
                // raises no error.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderStatus] WHERE Id=@Id", "@Id", Id);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,GLOrderStatus _GLOrderStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderStatus] WHERE Id=@Id", "@Id", _GLOrderStatus.Id);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// The condition comes right after the table name with no alias; an empty condition deletes
        /// every row.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderStatus] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema,List<GLOrderStatus> _GLOrderStatuss)
        {
            foreach (GLOrderStatus _GLOrderstatus in _GLOrderStatuss)
            {
                // Each item is deleted by its Id, and an exception stops the loop before the rest.
                this.DeleteOnSubmit(schema, _GLOrderstatus);
            }
        }
    }
}
