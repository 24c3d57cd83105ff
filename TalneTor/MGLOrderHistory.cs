/*
 * Reads and writes rows of the GLOrderHistory table in a schema named by the caller, through the
 * injected IDataContext, and turns rows into GLOrderHistory objects and back. Every method builds
 * its SQL by joining the schema, the bracketed table name and, where given, a condition written by
 * the caller, then passes values to the data context as alternating name/value pairs. Some readers
 * copy the seven columns by hand and skip null and DBNull; those that let the caller choose
 * columns leave the mapping to MapperExtensionClass. The batch methods loop over the single-row
 * ones, one database call per item, and every catch block rethrows.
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
    public class MGLorderhistory: IGLorderhistory
    {
	   /// <summary>
	   /// Set once by the constructor and used by every method; it is the class's only state, and
	   /// the schema arrives separately with each call.
	   /// </summary>
	   private IDataContext _dataContext;
	   public MGLorderhistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderHistory]");
            }
            catch (Exception ex)
            {
                // A bare throw passes the data context's exception on with its original stack
                // trace.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderHistory] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public List<GLOrderHistory> GetListObject(string schema)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderHistory]");
                List<GLOrderHistory> _lst_GLOrderhistory = new List<GLOrderHistory>();
                GLOrderHistory _GLOrderhistory;
                // Each row gets a fresh object, so no values carry over from the row before.
                foreach (DataRow row in _table.Rows)
                {
                    _GLOrderhistory = new GLOrderHistory();
                    
                    
					// Each column whose value is DBNull is skipped, and the property keeps
					// whatever value a new GLOrderHistory starts with. A DataRow indexer throws
					// ArgumentException for a column that the result lacks; SELECT * supplies all
					// seven.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					    _GLOrderhistory.Id = (Guid)row["Id"];

					// Id and FK_OrderId are unboxed with a direct cast, which throws
					// InvalidCastException unless the stored value is a Guid. The other columns go
					// through Convert, which also accepts compatible types.
					if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
					    _GLOrderhistory.FK_OrderId = (Guid)row["FK_OrderId"];

					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					    _GLOrderhistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);

					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					    _GLOrderhistory.CreateUser = Convert.ToString(row["CreateUser"]);

					if (row["ComputerInfo"] != null && row["ComputerInfo"] != DBNull.Value)
					    _GLOrderhistory.ComputerInfo = Convert.ToString(row["ComputerInfo"]);

					if (row["BeforeUpdate"] != null && row["BeforeUpdate"] != DBNull.Value)
					    _GLOrderhistory.BeforeUpdate = Convert.ToString(row["BeforeUpdate"]);

					if (row["AfterUpdate"] != null && row["AfterUpdate"] != DBNull.Value)
					    _GLOrderhistory.AfterUpdate = Convert.ToString(row["AfterUpdate"]);

					
                    _lst_GLOrderhistory.Add(_GLOrderhistory);
                }

                return _lst_GLOrderhistory;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public List<GLOrderHistory> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased as A, so the condition can use A.Column names, for example
                // "WHERE A.FK_OrderId=@o ORDER BY A.CreateDate". Because only A.* is selected, a
                // join inside the condition adds no columns from the other table.
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLOrderHistory] A " + condition, parameters);
                List<GLOrderHistory> _lst_GLOrderhistory = new List<GLOrderHistory>();
                GLOrderHistory _GLOrderhistory;
                foreach (DataRow row in _table.Rows)
                {
                    _GLOrderhistory = new GLOrderHistory();
                    
                    
					// This is the same column-by-column copy as the overload without a condition;
					// a new column has to be added to both.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					    _GLOrderhistory.Id = (Guid)row["Id"];

					if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
					    _GLOrderhistory.FK_OrderId = (Guid)row["FK_OrderId"];

					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					    _GLOrderhistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);

					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					    _GLOrderhistory.CreateUser = Convert.ToString(row["CreateUser"]);

					if (row["ComputerInfo"] != null && row["ComputerInfo"] != DBNull.Value)
					    _GLOrderhistory.ComputerInfo = Convert.ToString(row["ComputerInfo"]);

					if (row["BeforeUpdate"] != null && row["BeforeUpdate"] != DBNull.Value)
					    _GLOrderhistory.BeforeUpdate = Convert.ToString(row["BeforeUpdate"]);

					if (row["AfterUpdate"] != null && row["AfterUpdate"] != DBNull.Value)
					    _GLOrderhistory.AfterUpdate = Convert.ToString(row["AfterUpdate"]);

					
                    _lst_GLOrderhistory.Add(_GLOrderhistory);
                }

                return _lst_GLOrderhistory;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
		
		public List<GLOrderHistory> GetListObjectLimit(string schema,string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _table;
                // Because && binds tighter than ||, take <= 0 alone decides this branch, and skip
                // is ignored there. With take 0 and skip 20, every matching row is fetched. With
                // take 10 and skip 20, GetDataRows is asked for the ten rows after the first
                // twenty.
                if (take <= 0 || take == 0 && skip == 0)//lay tat ca
                {
                    // The columns string is inserted verbatim, so it can hold A-qualified names or
                    // expressions, and only those columns are selected.
                    _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderHistory] A " + condition, parameters);
                }
                else
                {
                    _table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderHistory] A " + condition, skip, take, parameters);
                }
                // The selected columns are mapped by MapperExtensionClass, not by the hand-written
                // copy with its fixed column lookups.
                return MapperExtensionClass.ToList<ElleDor.GLOrderHistory>(_table);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public GLOrderHistory GetObject(string schema,Guid Id)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderHistory] where Id=@Id", "@Id", Id);
                // Whether any row came back decides between a mapped object and null, so a missing
                // Id gives null, not an exception.
                if (_table.Rows.Count > 0)
                {
                    GLOrderHistory _GLOrderhistory = new GLOrderHistory();
                    foreach (DataRow row in _table.Rows)
                    {
                        
                        
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						    _GLOrderhistory.Id = (Guid)row["Id"];

						if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
						    _GLOrderhistory.FK_OrderId = (Guid)row["FK_OrderId"];

						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						    _GLOrderhistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);

						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						    _GLOrderhistory.CreateUser = Convert.ToString(row["CreateUser"]);

						if (row["ComputerInfo"] != null && row["ComputerInfo"] != DBNull.Value)
						    _GLOrderhistory.ComputerInfo = Convert.ToString(row["ComputerInfo"]);

						if (row["BeforeUpdate"] != null && row["BeforeUpdate"] != DBNull.Value)
						    _GLOrderhistory.BeforeUpdate = Convert.ToString(row["BeforeUpdate"]);

						if (row["AfterUpdate"] != null && row["AfterUpdate"] != DBNull.Value)
						    _GLOrderhistory.AfterUpdate = Convert.ToString(row["AfterUpdate"]);

						
                        // The break stops after the first row, so if several rows match, only the
                        // first is mapped.
                        break;
                    }

                    return _GLOrderhistory;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public GLOrderHistory GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // The row that comes first decides the result. Without an ORDER BY in the
                // condition, the database chooses which of several matches that is.
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLOrderHistory] A " + condition, parameters);
                if (_table.Rows.Count > 0)
                {
                    GLOrderHistory _GLOrderhistory = new GLOrderHistory();
                    foreach (DataRow row in _table.Rows)
                    {
                        
                        
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						    _GLOrderhistory.Id = (Guid)row["Id"];

						if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
						    _GLOrderhistory.FK_OrderId = (Guid)row["FK_OrderId"];

						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						    _GLOrderhistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);

						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						    _GLOrderhistory.CreateUser = Convert.ToString(row["CreateUser"]);

						if (row["ComputerInfo"] != null && row["ComputerInfo"] != DBNull.Value)
						    _GLOrderhistory.ComputerInfo = Convert.ToString(row["ComputerInfo"]);

						if (row["BeforeUpdate"] != null && row["BeforeUpdate"] != DBNull.Value)
						    _GLOrderhistory.BeforeUpdate = Convert.ToString(row["BeforeUpdate"]);

						if (row["AfterUpdate"] != null && row["AfterUpdate"] != DBNull.Value)
						    _GLOrderhistory.AfterUpdate = Convert.ToString(row["AfterUpdate"]);

						
                        break;
                    }

                    return _GLOrderhistory;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public GLOrderHistory GetObjectLimit(string schema,string columns,string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderHistory] A " + condition, parameters);
                // Returns null when nothing matches; otherwise the whole table goes to
                // MapperExtensionClass.ToObject, which builds the single result.
                if (_table.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<ElleDor.GLOrderHistory>(_table);
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema,GLOrderHistory _GLOrderHistory)
        {
            try
            {
                // All seven columns are written, so the caller must set Id beforehand. CreateDate
                // passes through the data context's ConvertDateString before it is bound.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderHistory](Id, FK_OrderId, CreateDate, CreateUser, ComputerInfo, BeforeUpdate, AfterUpdate) VALUES(@Id, @FK_OrderId, @CreateDate, @CreateUser, @ComputerInfo, @BeforeUpdate, @AfterUpdate)", "@Id", _GLOrderHistory.Id, "@FK_OrderId", _GLOrderHistory.FK_OrderId, "@CreateDate", _dataContext.ConvertDateString(_GLOrderHistory.CreateDate), "@CreateUser", _GLOrderHistory.CreateUser, "@ComputerInfo", _GLOrderHistory.ComputerInfo, "@BeforeUpdate", _GLOrderHistory.BeforeUpdate, "@AfterUpdate", _GLOrderHistory.AfterUpdate);
                // True is returned once ExecuteNonQuery returns; any failure reaches the caller as
                // the rethrown exception.
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public void InsertAllSubmit(string schema,List<GLOrderHistory> _GLOrderHistorys)
        {
            // One insert per item, in list order. An exception stops the loop at that item, and
            // later items are not attempted.
            foreach (GLOrderHistory _GLOrderhistory in _GLOrderHistorys)
            {
                this.InsertOnSubmit(schema, _GLOrderhistory);
            }
        }
        public int Update(string schema,GLOrderHistory _GLOrderHistory)
        {
            try
            {
                // Writes every column except Id, finds the row by its Id, and returns the value
                // ExecuteNonQuery gives back.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderHistory] SET FK_OrderId=@FK_OrderId, CreateDate=@CreateDate, CreateUser=@CreateUser, ComputerInfo=@ComputerInfo, BeforeUpdate=@BeforeUpdate, AfterUpdate=@AfterUpdate WHERE Id=@Id", "@FK_OrderId", _GLOrderHistory.FK_OrderId, "@CreateDate", _dataContext.ConvertDateString(_GLOrderHistory.CreateDate), "@CreateUser", _GLOrderHistory.CreateUser, "@ComputerInfo", _GLOrderHistory.ComputerInfo, "@BeforeUpdate", _GLOrderHistory.BeforeUpdate, "@AfterUpdate", _GLOrderHistory.AfterUpdate, "@Id", _GLOrderHistory.Id);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema,List<GLOrderHistory> _GLOrderHistorys)
        {
            foreach (GLOrderHistory _GLOrderhistory in _GLOrderHistorys)
            {
                // The count each Update returns is discarded, so an item whose Id matches no row
                // does not stop the loop.
                this.Update(schema, _GLOrderhistory);
            }
        }
        public int Update(string schema,GLOrderHistory _GLOrderHistory, string condition)
        {
            try
            {
                // Unlike the Update keyed by Id, this one also assigns Id and takes its WHERE
                // clause from the condition, with no alias. Only the object's seven @-named values
                // are bound, so the condition can use those names or literal values. Every row it
                // matches receives the same values, Id included. An empty condition applies the
                // update to the whole table.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderHistory] SET Id=@Id, FK_OrderId=@FK_OrderId, CreateDate=@CreateDate, CreateUser=@CreateUser, ComputerInfo=@ComputerInfo, BeforeUpdate=@BeforeUpdate, AfterUpdate=@AfterUpdate " + condition, "@Id", _GLOrderHistory.Id, "@FK_OrderId", _GLOrderHistory.FK_OrderId, "@CreateDate", _dataContext.ConvertDateString(_GLOrderHistory.CreateDate), "@CreateUser", _GLOrderHistory.CreateUser, "@ComputerInfo", _GLOrderHistory.ComputerInfo, "@BeforeUpdate", _GLOrderHistory.BeforeUpdate, "@AfterUpdate", _GLOrderHistory.AfterUpdate);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,Guid Id)
        {
            try
            {
                // Deleting an Id that has no row affects nothing and raises no error.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderHistory] WHERE Id=@Id", "@Id", Id);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,GLOrderHistory _GLOrderHistory)
        {
            try
            {
                // Only the object's Id selects the row; its other properties play no part.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderHistory] WHERE Id=@Id", "@Id", _GLOrderHistory.Id);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                // With an empty condition, the DELETE has no WHERE clause and removes every row in
                // the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderHistory] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema,List<GLOrderHistory> _GLOrderHistorys)
        {
            foreach (GLOrderHistory _GLOrderhistory in _GLOrderHistorys)
            {
                // Deletes item by item by Id. As in the other batch methods, an exception ends the
                // loop, and the remaining items stay in the table.
                this.DeleteOnSubmit(schema, _GLOrderhistory);
            }
        }
    }
}
