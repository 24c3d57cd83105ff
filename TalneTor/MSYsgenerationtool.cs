/*
 * Reads and writes rows of the SysGenerationTool table, whose fifteen columns are Id, TableName,
 * ViewName, Title, SortBy, SearchBy, FormType, NewLogic, LogicName, ChildTable, ChildView,
 * DateFilter, TypeFilter, SubFolder and ControllerName. Each method builds SQL text with the
 * caller's schema in front of the table name and hands it to the injected IDataContext. Conditions
 * are appended as given, with their parameters passed through. The same fifteen columns are listed
 * in the hand-written row copy (four places), the insert column and parameter lists, and both
 * updates, so a schema change must touch all of them. List methods repeat single-row calls, and
 * every catch block only rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Driver;
using ElleDor;
using TalneTor;

namespace TalneTor
{
    /// <summary>
    /// Implements ISYsgenerationtool for one table; the data context is its only field, so calls
    /// share no state besides the connection behaviour of that context.
    /// </summary>
    public class MSYsgenerationtool : ISYsgenerationtool
    {
        #region Init
        //
        // Use this class to execute direct SQL statements
        // The Insert/Update/Delete methods basically do what their names suggest
        // 
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without a null check; a null argument fails only when a method
        /// first calls it.
        /// </summary>
        public MSYsgenerationtool(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #endregion

        #region SynthesisClass

        
        /// <summary>
        /// Returns all columns of all rows with no parameters, leaving the DataTable unmapped for
        /// callers that bind it directly.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = @"SELECT * FROM " + schema + ".[SysGenerationTool]";
                return _dataContext.GetData(sql);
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
                string sql = @"SELECT * FROM " + schema + ".[SysGenerationTool] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// Builds one SysGenerationTool per row by copying each of the fifteen columns by name, in
        /// the order GetData returns the rows.
        /// </summary>
        public List<SysGenerationTool> GetListObject(string schema)
        {
            try
            {
                string sql = @"SELECT * FROM " + schema + ".[SysGenerationTool]";
                DataTable tbl = _dataContext.GetData(sql);
                List<SysGenerationTool> lst = new List<SysGenerationTool>();
                foreach (DataRow row in tbl.Rows)
                {
                    SysGenerationTool item = new SysGenerationTool();
                    
                    // Each column is copied only if it is neither null nor DBNull, so NULL fields
                    // keep the property's default; the Guid cast throws if Id holds another type,
                    // and a result lacking any of the fifteen columns makes the indexer throw
                    // ArgumentException.
                    if (row["Id"] != null && row["Id"] != DBNull.Value) item.Id = (Guid)row["Id"];
                    if (row["TableName"] != null && row["TableName"] != DBNull.Value) item.TableName = Convert.ToString(row["TableName"]);
                    if (row["ViewName"] != null && row["ViewName"] != DBNull.Value) item.ViewName = Convert.ToString(row["ViewName"]);
                    if (row["Title"] != null && row["Title"] != DBNull.Value) item.Title = Convert.ToString(row["Title"]);
                    if (row["SortBy"] != null && row["SortBy"] != DBNull.Value) item.SortBy = Convert.ToString(row["SortBy"]);
                    if (row["SearchBy"] != null && row["SearchBy"] != DBNull.Value) item.SearchBy = Convert.ToString(row["SearchBy"]);
                    // Convert.ToInt32 accepts any numeric column type, rounding fractions to the
                    // nearest even integer (2.5 becomes 2, 3.5 becomes 4); a non-numeric string
                    // throws FormatException.
                    if (row["FormType"] != null && row["FormType"] != DBNull.Value) item.FormType = Convert.ToInt32(row["FormType"]);
                    // Convert.ToBoolean turns a bit column into true or false and any non-zero
                    // number into true; a string is accepted only as "True" or "False" in any
                    // case, so "1" throws FormatException.
                    if (row["NewLogic"] != null && row["NewLogic"] != DBNull.Value) item.NewLogic = Convert.ToBoolean(row["NewLogic"]);
                    if (row["LogicName"] != null && row["LogicName"] != DBNull.Value) item.LogicName = Convert.ToString(row["LogicName"]);
                    if (row["ChildTable"] != null && row["ChildTable"] != DBNull.Value) item.ChildTable = Convert.ToString(row["ChildTable"]);
                    if (row["ChildView"] != null && row["ChildView"] != DBNull.Value) item.ChildView = Convert.ToString(row["ChildView"]);
                    if (row["DateFilter"] != null && row["DateFilter"] != DBNull.Value) item.DateFilter = Convert.ToString(row["DateFilter"]);
                    if (row["TypeFilter"] != null && row["TypeFilter"] != DBNull.Value) item.TypeFilter = Convert.ToString(row["TypeFilter"]);
                    if (row["SubFolder"] != null && row["SubFolder"] != DBNull.Value) item.SubFolder = Convert.ToString(row["SubFolder"]);
                    if (row["ControllerName"] != null && row["ControllerName"] != DBNull.Value) item.ControllerName = Convert.ToString(row["ControllerName"]);
                    
                    lst.Add(item);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }

        
        public List<SysGenerationTool> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"SELECT A.* FROM " + schema + ".[SysGenerationTool] A " + condition;
                DataTable tbl = _dataContext.GetData(sql, parameters);
                List<SysGenerationTool> lst = new List<SysGenerationTool>();
                foreach (DataRow row in tbl.Rows)
                {
                    SysGenerationTool item = new SysGenerationTool();
                    
                    if (row["Id"] != null && row["Id"] != DBNull.Value) item.Id = (Guid)row["Id"];
                    if (row["TableName"] != null && row["TableName"] != DBNull.Value) item.TableName = Convert.ToString(row["TableName"]);
                    if (row["ViewName"] != null && row["ViewName"] != DBNull.Value) item.ViewName = Convert.ToString(row["ViewName"]);
                    if (row["Title"] != null && row["Title"] != DBNull.Value) item.Title = Convert.ToString(row["Title"]);
                    if (row["SortBy"] != null && row["SortBy"] != DBNull.Value) item.SortBy = Convert.ToString(row["SortBy"]);
                    if (row["SearchBy"] != null && row["SearchBy"] != DBNull.Value) item.SearchBy = Convert.ToString(row["SearchBy"]);
                    // FormType and NewLogic are the only non-string columns besides Id; they
                    // follow the same conversion rules as in the unfiltered overload, so a type
                    // change in the database must keep Convert able to read them.
                    if (row["FormType"] != null && row["FormType"] != DBNull.Value) item.FormType = Convert.ToInt32(row["FormType"]);
                    if (row["NewLogic"] != null && row["NewLogic"] != DBNull.Value) item.NewLogic = Convert.ToBoolean(row["NewLogic"]);
                    if (row["LogicName"] != null && row["LogicName"] != DBNull.Value) item.LogicName = Convert.ToString(row["LogicName"]);
                    if (row["ChildTable"] != null && row["ChildTable"] != DBNull.Value) item.ChildTable = Convert.ToString(row["ChildTable"]);
                    if (row["ChildView"] != null && row["ChildView"] != DBNull.Value) item.ChildView = Convert.ToString(row["ChildView"]);
                    if (row["DateFilter"] != null && row["DateFilter"] != DBNull.Value) item.DateFilter = Convert.ToString(row["DateFilter"]);
                    if (row["TypeFilter"] != null && row["TypeFilter"] != DBNull.Value) item.TypeFilter = Convert.ToString(row["TypeFilter"]);
                    if (row["SubFolder"] != null && row["SubFolder"] != DBNull.Value) item.SubFolder = Convert.ToString(row["SubFolder"]);
                    if (row["ControllerName"] != null && row["ControllerName"] != DBNull.Value) item.ControllerName = Convert.ToString(row["ControllerName"]);
                    
                    lst.Add(item);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// columns is inserted unchanged as the select list and the table is aliased A, so a call
        /// may ask for "A.Id, A.Title" and get objects with only those properties filled by ToList.
        /// </summary>
        public List<SysGenerationTool> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // Any take of zero or below reads the whole result regardless of skip: take=0,
                // skip=50 returns every matching row, while take=25, skip=50 takes the paged
                // branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = @"SELECT " + columns + " FROM " + schema + ".[SysGenerationTool] A " + condition;
                    tbl = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = @"SELECT " + columns + " FROM " + schema + ".[SysGenerationTool] A " + condition;
                    // GetDataRows is called with skip before take, the reverse of this method's
                    // parameter order, so swapping them here would change which rows come back.
                    tbl = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // The ToList extension maps the rows instead of the hand-written copy, since a
                // partial select list would make the per-column indexer throw.
                return tbl.ToList<SysGenerationTool>();
            }
            catch
            {
                throw;
            }
        }
        

        
        public SysGenerationTool GetObject(string schema, Guid Id)
        {
            try
            {
                string sql = @"SELECT * FROM " + schema + ".[SysGenerationTool] where Id=@Id";
                DataTable tbl = _dataContext.GetData(sql, "@Id", Id);
                // An empty result returns null rather than an empty object, so callers must check
                // before reading properties.
                if (tbl.Rows.Count > 0)
                {
                    SysGenerationTool item = new SysGenerationTool();
                    foreach (DataRow row in tbl.Rows)
                    {
                        
                        if (row["Id"] != null && row["Id"] != DBNull.Value) item.Id = (Guid)row["Id"];
                        if (row["TableName"] != null && row["TableName"] != DBNull.Value) item.TableName = Convert.ToString(row["TableName"]);
                        if (row["ViewName"] != null && row["ViewName"] != DBNull.Value) item.ViewName = Convert.ToString(row["ViewName"]);
                        if (row["Title"] != null && row["Title"] != DBNull.Value) item.Title = Convert.ToString(row["Title"]);
                        if (row["SortBy"] != null && row["SortBy"] != DBNull.Value) item.SortBy = Convert.ToString(row["SortBy"]);
                        if (row["SearchBy"] != null && row["SearchBy"] != DBNull.Value) item.SearchBy = Convert.ToString(row["SearchBy"]);
                        if (row["FormType"] != null && row["FormType"] != DBNull.Value) item.FormType = Convert.ToInt32(row["FormType"]);
                        if (row["NewLogic"] != null && row["NewLogic"] != DBNull.Value) item.NewLogic = Convert.ToBoolean(row["NewLogic"]);
                        if (row["LogicName"] != null && row["LogicName"] != DBNull.Value) item.LogicName = Convert.ToString(row["LogicName"]);
                        if (row["ChildTable"] != null && row["ChildTable"] != DBNull.Value) item.ChildTable = Convert.ToString(row["ChildTable"]);
                        if (row["ChildView"] != null && row["ChildView"] != DBNull.Value) item.ChildView = Convert.ToString(row["ChildView"]);
                        if (row["DateFilter"] != null && row["DateFilter"] != DBNull.Value) item.DateFilter = Convert.ToString(row["DateFilter"]);
                        if (row["TypeFilter"] != null && row["TypeFilter"] != DBNull.Value) item.TypeFilter = Convert.ToString(row["TypeFilter"]);
                        if (row["SubFolder"] != null && row["SubFolder"] != DBNull.Value) item.SubFolder = Convert.ToString(row["SubFolder"]);
                        if (row["ControllerName"] != null && row["ControllerName"] != DBNull.Value) item.ControllerName = Convert.ToString(row["ControllerName"]);
                        
                        // The break keeps only the first row; later rows with the same Id, if any,
                        // are ignored.
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Returns the first row the caller's condition selects, with the table aliased A, or null
        /// when none match; which row is first depends on the condition's ORDER BY.
        /// </summary>
        public SysGenerationTool GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"SELECT A.* FROM " + schema + ".[SysGenerationTool] A " + condition;
                DataTable tbl = _dataContext.GetData(sql, parameters);
                if (tbl.Rows.Count > 0)
                {
                    SysGenerationTool item = new SysGenerationTool();
                    foreach (DataRow row in tbl.Rows)
                    {
                        
                        if (row["Id"] != null && row["Id"] != DBNull.Value) item.Id = (Guid)row["Id"];
                        if (row["TableName"] != null && row["TableName"] != DBNull.Value) item.TableName = Convert.ToString(row["TableName"]);
                        if (row["ViewName"] != null && row["ViewName"] != DBNull.Value) item.ViewName = Convert.ToString(row["ViewName"]);
                        if (row["Title"] != null && row["Title"] != DBNull.Value) item.Title = Convert.ToString(row["Title"]);
                        if (row["SortBy"] != null && row["SortBy"] != DBNull.Value) item.SortBy = Convert.ToString(row["SortBy"]);
                        if (row["SearchBy"] != null && row["SearchBy"] != DBNull.Value) item.SearchBy = Convert.ToString(row["SearchBy"]);
                        if (row["FormType"] != null && row["FormType"] != DBNull.Value) item.FormType = Convert.ToInt32(row["FormType"]);
                        if (row["NewLogic"] != null && row["NewLogic"] != DBNull.Value) item.NewLogic = Convert.ToBoolean(row["NewLogic"]);
                        if (row["LogicName"] != null && row["LogicName"] != DBNull.Value) item.LogicName = Convert.ToString(row["LogicName"]);
                        if (row["ChildTable"] != null && row["ChildTable"] != DBNull.Value) item.ChildTable = Convert.ToString(row["ChildTable"]);
                        if (row["ChildView"] != null && row["ChildView"] != DBNull.Value) item.ChildView = Convert.ToString(row["ChildView"]);
                        if (row["DateFilter"] != null && row["DateFilter"] != DBNull.Value) item.DateFilter = Convert.ToString(row["DateFilter"]);
                        if (row["TypeFilter"] != null && row["TypeFilter"] != DBNull.Value) item.TypeFilter = Convert.ToString(row["TypeFilter"]);
                        if (row["SubFolder"] != null && row["SubFolder"] != DBNull.Value) item.SubFolder = Convert.ToString(row["SubFolder"]);
                        if (row["ControllerName"] != null && row["ControllerName"] != DBNull.Value) item.ControllerName = Convert.ToString(row["ControllerName"]);
                        
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// Runs a select with only the given columns and lets ToObject build the result from the
        /// table; zero rows give null without calling ToObject.
        /// </summary>
        public SysGenerationTool GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"SELECT " + columns + " FROM " + schema + ".[SysGenerationTool] A " + condition;
                DataTable tbl = _dataContext.GetData(sql, parameters);
                if (tbl.Rows.Count > 0)
                {
                    SysGenerationTool item = tbl.ToObject<SysGenerationTool>();
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        

        
        public bool InsertOnSubmit(string schema, SysGenerationTool _SysGenerationTool)
        {
            try
            {
                // The column list and VALUES list are in the same order, fifteen each, and Id is
                // written from the object, not generated; a new column must be added to both lists
                // and to the parameter pairs below.
                string sql = @"INSERT INTO " + schema + ".[SysGenerationTool](Id, TableName, ViewName, Title, SortBy, SearchBy, FormType, NewLogic, LogicName, ChildTable, ChildView, DateFilter, TypeFilter, SubFolder, ControllerName) VALUES(@Id, @TableName, @ViewName, @Title, @SortBy, @SearchBy, @FormType, @NewLogic, @LogicName, @ChildTable, @ChildView, @DateFilter, @TypeFilter, @SubFolder, @ControllerName)";
                // Parameters alternate name and value; FormType and NewLogic go in as their CLR
                // int and bool values, and null string properties are passed as they are, with no
                // conversion here.
                _dataContext.ExecuteNonQuery(sql, "@Id", _SysGenerationTool.Id, "@TableName", _SysGenerationTool.TableName, "@ViewName", _SysGenerationTool.ViewName, "@Title", _SysGenerationTool.Title, "@SortBy", _SysGenerationTool.SortBy, "@SearchBy", _SysGenerationTool.SearchBy, "@FormType", _SysGenerationTool.FormType, "@NewLogic", _SysGenerationTool.NewLogic, "@LogicName", _SysGenerationTool.LogicName, "@ChildTable", _SysGenerationTool.ChildTable, "@ChildView", _SysGenerationTool.ChildView, "@DateFilter", _SysGenerationTool.DateFilter, "@TypeFilter", _SysGenerationTool.TypeFilter, "@SubFolder", _SysGenerationTool.SubFolder, "@ControllerName", _SysGenerationTool.ControllerName);
                // true is returned whenever ExecuteNonQuery does not throw; its count is
                // discarded, so failures appear only as exceptions.
                return true;
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// One insert per item in list order; an exception on any item propagates and stops the
        /// loop, leaving later items unattempted, an empty list does nothing and a null list throws
        /// NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysGenerationTool> _SysGenerationTools)
        {
            foreach (SysGenerationTool item in _SysGenerationTools)
            {
                InsertOnSubmit(schema, item);
            }
        }
        

        
        /// <summary>
        /// Rewrites all fourteen non-key columns of the row whose Id equals the object's Id, so
        /// properties left null or default on the object overwrite the stored values; the value
        /// ExecuteNonQuery reports is returned.
        /// </summary>
        public int Update(string schema, SysGenerationTool _SysGenerationTool)
        {
            try
            {
                string sql = @"UPDATE " + schema + ".[SysGenerationTool] SET TableName=@TableName, ViewName=@ViewName, Title=@Title, SortBy=@SortBy, SearchBy=@SearchBy, FormType=@FormType, NewLogic=@NewLogic, LogicName=@LogicName, ChildTable=@ChildTable, ChildView=@ChildView, DateFilter=@DateFilter, TypeFilter=@TypeFilter, SubFolder=@SubFolder, ControllerName=@ControllerName WHERE Id=@Id";
                // The @Id pair comes last here although it is first in the insert; the names, not
                // the position, tie each value to its placeholder in the statement.
                return _dataContext.ExecuteNonQuery(sql, "@TableName", _SysGenerationTool.TableName, "@ViewName", _SysGenerationTool.ViewName, "@Title", _SysGenerationTool.Title, "@SortBy", _SysGenerationTool.SortBy, "@SearchBy", _SysGenerationTool.SearchBy, "@FormType", _SysGenerationTool.FormType, "@NewLogic", _SysGenerationTool.NewLogic, "@LogicName", _SysGenerationTool.LogicName, "@ChildTable", _SysGenerationTool.ChildTable, "@ChildView", _SysGenerationTool.ChildView, "@DateFilter", _SysGenerationTool.DateFilter, "@TypeFilter", _SysGenerationTool.TypeFilter, "@SubFolder", _SysGenerationTool.SubFolder, "@ControllerName", _SysGenerationTool.ControllerName, "@Id", _SysGenerationTool.Id);
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Each update's result is discarded, so items whose Id matches no row pass without notice;
        /// an exception stops the loop after earlier updates have run.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysGenerationTool> _SysGenerationTools)
        {
            foreach (SysGenerationTool item in _SysGenerationTools)
            {
                Update(schema, item);
            }
        }
        

        
        /// <summary>
        /// Sets all fifteen columns, Id included, on every row the condition selects; only the
        /// object's fifteen parameters are sent, so the condition cannot bring its own, and an
        /// empty condition writes the same values, including one Id, into every row.
        /// </summary>
        public int Update(string schema, SysGenerationTool _SysGenerationTool, string condition)
        {
            try
            {
                string sql = @"UPDATE " + schema + ".[SysGenerationTool] SET Id=@Id, TableName=@TableName, ViewName=@ViewName, Title=@Title, SortBy=@SortBy, SearchBy=@SearchBy, FormType=@FormType, NewLogic=@NewLogic, LogicName=@LogicName, ChildTable=@ChildTable, ChildView=@ChildView, DateFilter=@DateFilter, TypeFilter=@TypeFilter, SubFolder=@SubFolder, ControllerName=@ControllerName " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@Id", _SysGenerationTool.Id, "@TableName", _SysGenerationTool.TableName, "@ViewName", _SysGenerationTool.ViewName, "@Title", _SysGenerationTool.Title, "@SortBy", _SysGenerationTool.SortBy, "@SearchBy", _SysGenerationTool.SearchBy, "@FormType", _SysGenerationTool.FormType, "@NewLogic", _SysGenerationTool.NewLogic, "@LogicName", _SysGenerationTool.LogicName, "@ChildTable", _SysGenerationTool.ChildTable, "@ChildView", _SysGenerationTool.ChildView, "@DateFilter", _SysGenerationTool.DateFilter, "@TypeFilter", _SysGenerationTool.TypeFilter, "@SubFolder", _SysGenerationTool.SubFolder, "@ControllerName", _SysGenerationTool.ControllerName);
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// Deletes by key value alone.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + ".[SysGenerationTool] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// Only the object's Id chooses the row; its other properties are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysGenerationTool _SysGenerationTool)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + ".[SysGenerationTool] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", _SysGenerationTool.Id);
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// The condition follows the table name with no alias and takes its own parameters; an
        /// empty condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + ".[SysGenerationTool] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Deletes item by item through the object overload; an exception stops the loop after the
        /// earlier deletions have already been sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysGenerationTool> _SysGenerationTools)
        {
            foreach (SysGenerationTool item in _SysGenerationTools)
            {
                DeleteOnSubmit(schema, item);
            }
        }
        #endregion
    }
}
