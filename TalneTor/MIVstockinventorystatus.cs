/*
 * Reads and writes rows of the IVStockInventoryStatus table, in a schema the caller names, through
 * an injected IDataContext. Rows map to IVStockInventoryStatus objects with three columns:
 * StockInventoryStatusId, StockInventoryStatusName and TextColor. Every statement is built by
 * joining the schema, and in some methods a caller's column list or condition text, directly into
 * the SQL. Row values travel as name/value parameter pairs. The batch insert, update and delete
 * methods call the single-row methods one at a time, so an exception stops the loop and leaves
 * earlier rows already written or deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace TalneTor  
{
    /// <summary>
    /// Each method rethrows any exception unchanged, so all database and conversion errors reach
    /// the caller.
    /// </summary>
    public class MIVstockinventorystatus : IIVstockinventorystatus
    {
        
         /// <summary>
         /// Every query and command in this class goes through this context, which is set once in
         /// the constructor.
         /// </summary>
         private IDataContext _dataContext;

         public MIVstockinventorystatus(IDataContext dataContext)
        {
            this._dataContext=dataContext; 
        }
		
         

        //*** Select Method ***// 
        
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema text is inserted verbatim before the bracketed table name, so it must
                // already be a valid schema identifier such as dbo.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockInventoryStatus]");
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition is appended right after the table name, with no alias, so it cannot refer
        /// to alias A the way the GetListObject and GetObject overloads allow. It can hold a WHERE
        /// or ORDER BY clause whose placeholders are filled from parameters.
        /// </summary>
        public DataTable GetDataTable(string schema,string condition,params Object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockInventoryStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        
        public List<IVStockInventoryStatus> GetListObject(string schema)
        {
            try
            {
                var _dt=_dataContext.GetData("SELECT * FROM " + schema + ".[IVStockInventoryStatus]");
                var _IVStockInventoryStatuss=new List<IVStockInventoryStatus>();
                IVStockInventoryStatus  _IVStockInventoryStatus;
                // An empty result gives an empty list, not null.
                foreach (DataRow _dr in _dt.Rows)
                {
                    _IVStockInventoryStatus= new IVStockInventoryStatus();
					 // Each column is copied only when it is neither null nor DBNull, so a NULL in
					 // the database leaves that property at its default value.
					 if (_dr["StockInventoryStatusId"]!=null && _dr["StockInventoryStatusId"] != System.DBNull.Value)
                    {
                        // Convert.ToInt32 throws if the stored value cannot be converted, and the
                        // exception propagates out of the method.
                        _IVStockInventoryStatus.StockInventoryStatusId = System.Convert.ToInt32(_dr["StockInventoryStatusId"]);
                    }
					 if (_dr["StockInventoryStatusName"]!=null && _dr["StockInventoryStatusName"] != System.DBNull.Value)
                    {
                        _IVStockInventoryStatus.StockInventoryStatusName = System.Convert.ToString(_dr["StockInventoryStatusName"]);
                    }
					 if (_dr["TextColor"]!=null && _dr["TextColor"] != System.DBNull.Value)
                    {
                        _IVStockInventoryStatus.TextColor = System.Convert.ToString(_dr["TextColor"]);
                    }
                  
                     _IVStockInventoryStatuss.Add(_IVStockInventoryStatus);
                }
                return _IVStockInventoryStatuss;
            }
            catch
            {
                throw;
            }
        }
        
        public List<IVStockInventoryStatus> GetListObject(string schema,string condition,params Object[] parameters)
        {
            try
            {
                // The table is aliased as A, so the condition may qualify columns, for example
                // WHERE A.TextColor = @c, with the matching parameter pair passed in parameters.
                var _dt=_dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStockInventoryStatus] A " + condition,parameters);
                var _IVStockInventoryStatuss = new List<IVStockInventoryStatus>();
                IVStockInventoryStatus  _IVStockInventoryStatus;
                foreach (DataRow _dr in _dt.Rows)
                {
                    _IVStockInventoryStatus= new IVStockInventoryStatus();
					 if (_dr["StockInventoryStatusId"]!=null && _dr["StockInventoryStatusId"] != System.DBNull.Value)
                    {
                        _IVStockInventoryStatus.StockInventoryStatusId = System.Convert.ToInt32(_dr["StockInventoryStatusId"]);
                    }
					 if (_dr["StockInventoryStatusName"]!=null && _dr["StockInventoryStatusName"] != System.DBNull.Value)
                    {
                        _IVStockInventoryStatus.StockInventoryStatusName = System.Convert.ToString(_dr["StockInventoryStatusName"]);
                    }
					 if (_dr["TextColor"]!=null && _dr["TextColor"] != System.DBNull.Value)
                    {
                        _IVStockInventoryStatus.TextColor = System.Convert.ToString(_dr["TextColor"]);
                    }
                  
                     _IVStockInventoryStatuss.Add(_IVStockInventoryStatus);
                }
                return _IVStockInventoryStatuss;
            }
            catch
            {
                throw;
            }
        }
        
        public List<IVStockInventoryStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {

                DataTable _dt;
                // Any take of zero or less loads every matching row and ignores skip. A positive
                // take pages the result instead. For example, take 10 and skip 20 asks GetDataRows
                // for rows 21 to 30 of the condition's result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // Columns is caller text placed after SELECT, so only the selected columns are
                    // returned. The table is aliased as A, as in the condition overloads.
                    _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockInventoryStatus] A " + condition, parameters);
                }
                else
                {
                    _dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVStockInventoryStatus] A " + condition, skip, take, parameters);
                }
                var _mapIVStockInventoryStatus = new List<IVStockInventoryStatus>();
                // ToList builds the objects from the DataTable, replacing the empty list made just
                // above. This is unlike the hand-written column checks in GetListObject.
                _mapIVStockInventoryStatus = _dt.ToList<IVStockInventoryStatus>();
                return _mapIVStockInventoryStatus;
            }
            catch
            {
                throw;
            }
        }
        
        public IVStockInventoryStatus GetObject(string schema,int StockInventoryStatusId)
        {
            try
            {
                // The id is passed as a parameter rather than joined into the SQL. Only the schema
                // is concatenated.
                var _dt=_dataContext.GetData("SELECT * FROM " + schema + ".[IVStockInventoryStatus] where StockInventoryStatusId=@StockInventoryStatusId",
                "@StockInventoryStatusId", StockInventoryStatusId);
                // When no row matches, null is returned, so callers must check for null before
                // using the result.
                if (_dt.Rows.Count > 0)
                {
                    IVStockInventoryStatus _o = new IVStockInventoryStatus();
                    // The loop maps only the first row, because the break below ends it after one
                    // pass.
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        if (_dr["StockInventoryStatusId"]!=null && _dr["StockInventoryStatusId"] != System.DBNull.Value)
                        {
                            _o.StockInventoryStatusId = System.Convert.ToInt32(_dr["StockInventoryStatusId"]);
                        }
                        if (_dr["StockInventoryStatusName"]!=null && _dr["StockInventoryStatusName"] != System.DBNull.Value)
                        {
                            _o.StockInventoryStatusName = System.Convert.ToString(_dr["StockInventoryStatusName"]);
                        }
                        if (_dr["TextColor"]!=null && _dr["TextColor"] != System.DBNull.Value)
                        {
                            _o.TextColor = System.Convert.ToString(_dr["TextColor"]);
                        }
                        // This break is what limits the result to a single row, even if the table
                        // held duplicate ids.
                        break;

                    }
                    return _o;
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
        
        public IVStockInventoryStatus GetObject(string schema,string condition,params Object[] parameters)
        {
            try
            {
                // When the condition matches several rows, only the first row the query returns is
                // mapped. Without an ORDER BY in the condition, that row is not fixed.
                var _dt=_dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStockInventoryStatus] A " + condition,parameters);
                if (_dt.Rows.Count > 0)
                {
                    IVStockInventoryStatus _o = new IVStockInventoryStatus();
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        if (_dr["StockInventoryStatusId"]!=null && _dr["StockInventoryStatusId"] != System.DBNull.Value)
                        {
                            _o.StockInventoryStatusId = System.Convert.ToInt32(_dr["StockInventoryStatusId"]);
                        }
                        if (_dr["StockInventoryStatusName"]!=null && _dr["StockInventoryStatusName"] != System.DBNull.Value)
                        {
                            _o.StockInventoryStatusName = System.Convert.ToString(_dr["StockInventoryStatusName"]);
                        }
                        if (_dr["TextColor"]!=null && _dr["TextColor"] != System.DBNull.Value)
                        {
                            _o.TextColor = System.Convert.ToString(_dr["TextColor"]);
                        }
                        break;

                    }
                    return _o;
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
        
         /// <summary>
         /// Only the columns named in columns are selected, and ToObject builds the single result.
         /// An empty result still returns null.
         /// </summary>
         public IVStockInventoryStatus GetObjectLimit(string schema,string columns,string condition,params Object[] parameters)
        {
            try
            {
                // The condition is appended after alias A, so it may use A-qualified column names.
                var _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockInventoryStatus] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    var _mapIVStockInventoryStatus = _dt.ToObject<IVStockInventoryStatus>();
                    return _mapIVStockInventoryStatus;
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
        //*** End Select Methods ***//

        //*** Insert Method ***// 
        public bool InsertOnSubmit(string schema,IVStockInventoryStatus _IVStockInventoryStatus)
        {
            try
            {
                // The id is inserted explicitly, so the caller must supply a
                // StockInventoryStatusId. Nothing here generates one.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVStockInventoryStatus](StockInventoryStatusId, StockInventoryStatusName, TextColor)" +
                                   " VALUES(@StockInventoryStatusId, @StockInventoryStatusName, @TextColor)",
                                   "@StockInventoryStatusId", _IVStockInventoryStatus.StockInventoryStatusId, 
                                   "@StockInventoryStatusName", _IVStockInventoryStatus.StockInventoryStatusName, 
                                   "@TextColor", _IVStockInventoryStatus.TextColor
                                   );

                // The method returns true whenever the command does not throw. Failures surface
                // only as exceptions, never as false.
                return true;
            }

            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Rows are inserted one by one with no enclosing transaction. If one insert throws, the
        /// rows before it stay inserted and the rest are skipped.
        /// </summary>
        public void InsertAllSubmit(string schema,List<IVStockInventoryStatus> _IVStockInventoryStatuss)
        {
            foreach(var _IVStockInventoryStatus in _IVStockInventoryStatuss)
            {
                InsertOnSubmit(schema, _IVStockInventoryStatus);
            }
        }
        
        /// <summary>
        /// The row is matched by StockInventoryStatusId, and only the name and TextColor are
        /// overwritten. The id itself is never changed here.
        /// </summary>
        public int Update(string schema,IVStockInventoryStatus _IVStockInventoryStatus)
        {
            try
            {

                // The value returned is whatever the context's ExecuteNonQuery gives back for this
                // UPDATE.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockInventoryStatus] SET StockInventoryStatusName=@StockInventoryStatusName, TextColor=@TextColor WHERE StockInventoryStatusId=@StockInventoryStatusId",
                "@StockInventoryStatusName", _IVStockInventoryStatus.StockInventoryStatusName, 
                "@TextColor", _IVStockInventoryStatus.TextColor, 
                "@StockInventoryStatusId", _IVStockInventoryStatus.StockInventoryStatusId
                );
                    
            }

            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The results of each Update call are discarded, so a row whose id does not exist goes
        /// unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema,List<IVStockInventoryStatus> _IVStockInventoryStatuss)
        {
            foreach (var _IVStockInventoryStatus in _IVStockInventoryStatuss)
            {
                Update(schema, _IVStockInventoryStatus);
            }
        }

        /// <summary>
        /// This overload also writes StockInventoryStatusId and applies the caller's condition. An
        /// empty condition leaves the UPDATE without a WHERE clause, which sets every row in the
        /// table to these three values.
        /// </summary>
        public int Update(string schema,IVStockInventoryStatus _IVStockInventoryStatus,string condition)
        {
            try
            {

                // Only the three value parameters are passed, so the condition can use
                // @StockInventoryStatusId, @StockInventoryStatusName or @TextColor, but no other
                // placeholders.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockInventoryStatus] SET StockInventoryStatusId=@StockInventoryStatusId, StockInventoryStatusName=@StockInventoryStatusName, TextColor=@TextColor " + condition,
                "@StockInventoryStatusId", _IVStockInventoryStatus.StockInventoryStatusId, 
                "@StockInventoryStatusName", _IVStockInventoryStatus.StockInventoryStatusName, 
                "@TextColor", _IVStockInventoryStatus.TextColor
                );

            }

            catch
            {
                throw;
            }
        }

        //*** End Update Methods ***//

        //*** Delete Method ***// 

        public int DeleteOnSubmit(string schema,int StockInventoryStatusId)
        {
            try
            {
                // This deletes by id alone. The returned int is whatever the context's
                // ExecuteNonQuery gives back.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockInventoryStatus] WHERE StockInventoryStatusId=@StockInventoryStatusId",
                "@StockInventoryStatusId", StockInventoryStatusId);
            }
            catch
            {
                throw;
            }
        }
        
        public int DeleteOnSubmit(string schema,IVStockInventoryStatus _IVStockInventoryStatus)
        {
            try
            {
                // Only StockInventoryStatusId is read from the object. The name and colour play no
                // part in choosing which row is deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockInventoryStatus] WHERE StockInventoryStatusId=@StockInventoryStatusId",
                "@StockInventoryStatusId", _IVStockInventoryStatus.StockInventoryStatusId);
            }
            catch
            {
                throw;
            }
        }
        
        public int DeleteOnSubmit(string schema,string condition,params Object[] parameters)
        {
            try
            {
                // The condition follows the table name with no alias. An empty condition leaves
                // the DELETE without a WHERE clause, so every row in the schema's table is
                // removed.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockInventoryStatus] " + condition, parameters);
            }
            catch
            {
               throw; 
            }
        }

        /// <summary>
        /// Each object is deleted by its id in turn, with no transaction around the loop. An
        /// exception partway leaves the earlier deletions in place.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<IVStockInventoryStatus> _IVStockInventoryStatuss)
        {
            foreach (var _IVStockInventoryStatus in _IVStockInventoryStatuss)
            {
                DeleteOnSubmit(schema,_IVStockInventoryStatus);
            }
        }

        //*** End Delete Methods ***//
    }
}
