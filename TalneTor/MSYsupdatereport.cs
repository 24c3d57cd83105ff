/*
 * Reads and writes rows of the SysUpdateReport table inside a schema chosen by the caller, and
 * every statement goes through the IDataContext passed to the constructor, which is the only state
 * kept. Read methods build a SELECT that is either fixed or followed by a SQL tail from the
 * caller. They either return the raw DataTable or copy each row's six columns into SysUpdateReport
 * objects, and single-object reads keep only the first row. Write methods bind entity values as
 * named parameters for ExecuteNonQuery, converting CreateDate through ConvertDateString first. The
 * list methods loop over the single-record ones in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor
{
    public class MSYsupdatereport : ISYsupdatereport
    {
        /// <summary>
        /// Set once by the constructor and used by every method. A null context is stored as it is
        /// and only fails when a method first calls it.
        /// </summary>
        IDataContext _dataContext;
        public MSYsupdatereport(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region GetDataTable
        /// <summary>
        /// Returns every row and column of the table. The schema text is placed verbatim before the
        /// bracketed table name, so a schema of dbo gives SELECT * FROM dbo.[SysUpdateReport].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[SysUpdateReport]",schema));
            }
            catch
            {
                // A bare throw rethrows the caught exception unchanged with its original stack
                // trace, and each try block here ends the same way.
                throw;
            }
        }
        public DataTable GetDataTable(string schema,string condition , params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[SysUpdateReport] ",schema) + condition,parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GetListObject
        /// <summary>
        /// Copies each row into a new SysUpdateReport field by field. A column holding null or
        /// DBNull is skipped, so that property keeps the value a fresh SysUpdateReport has. All six
        /// column names must be present, because DataRow's indexer throws ArgumentException for an
        /// unknown column.
        /// </summary>
        public List<SysUpdateReport> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[SysUpdateReport]",schema));
                List<SysUpdateReport> results = new List<SysUpdateReport>();
                foreach (DataRow item in table.Rows)
                {
                    var obj = new SysUpdateReport();
                    if (item["Id"] != null && item["Id"] != DBNull.Value)
                    {
                        // Id uses a direct unboxing cast, so the column must come back as a Guid.
                        // The other fields go through Convert, which also accepts compatible
                        // types.
                        obj.Id = (Guid)item["Id"];
                    }
                    if (item["FilePath"] != null && item["FilePath"] != DBNull.Value)
                    {
                        obj.FilePath = Convert.ToString(item["FilePath"]);
                    }
                    if (item["ReportFileName"] != null && item["ReportFileName"] != DBNull.Value)
                    {
                        obj.ReportFileName = Convert.ToString(item["ReportFileName"]);
                    }
                    if (item["SubFolder"] != null && item["SubFolder"] != DBNull.Value)
                    {
                        obj.SubFolder = Convert.ToString(item["SubFolder"]);
                    }
                    if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(item["CreateUser"]);
                    }
                    if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime through and parses a string. Other
                        // value types throw InvalidCastException.
                        obj.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                    }
                    results.Add(obj);
                }
                return results;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the overload without a condition, but the table is aliased A and only
        /// A.* is selected. The condition can therefore refer to A's columns, or add joins after
        /// the alias, while the result still carries just this table's columns for the mapping
        /// below.
        /// </summary>
        public List<SysUpdateReport> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[SysUpdateReport] A ",schema) + condition, parameters);
                List<SysUpdateReport> results = new List<SysUpdateReport>();
                foreach (DataRow item in table.Rows)
                {
                    var obj = new SysUpdateReport();
                    if (item["Id"] != null && item["Id"] != DBNull.Value)
                    {
                        obj.Id = (Guid)item["Id"];
                    }
                    if (item["FilePath"] != null && item["FilePath"] != DBNull.Value)
                    {
                        obj.FilePath = Convert.ToString(item["FilePath"]);
                    }
                    if (item["ReportFileName"] != null && item["ReportFileName"] != DBNull.Value)
                    {
                        obj.ReportFileName = Convert.ToString(item["ReportFileName"]);
                    }
                    if (item["SubFolder"] != null && item["SubFolder"] != DBNull.Value)
                    {
                        obj.SubFolder = Convert.ToString(item["SubFolder"]);
                    }
                    if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(item["CreateUser"]);
                    }
                    if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                    {
                        obj.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                    }
                    results.Add(obj);
                }
                return results;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the column list and page the result. Schema and columns are
        /// concatenated straight into the SQL, and unlike the other list readers, the conversion
        /// from rows to objects is left to the ToList extension on DataTable.
        /// </summary>
        public List<SysUpdateReport> GetListObjectLimit(string schema, string columns, string condition,int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // A take of zero or below means no paging, so the whole result is read and skip is
                // ignored. A positive take sends skip and then take to GetDataRows; for example,
                // take 20 with skip 40 passes 40 and then 20.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[SysUpdateReport] A " + condition, parameters);
                }
                else
                {
                    table = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[SysUpdateReport] A " + condition, skip,take, parameters);
                }
                return table.ToList<SysUpdateReport>();
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GetObject
        public SysUpdateReport GetObject(string schema, Guid Id)
        {
            try
            {
                DataTable table = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[SysUpdateReport] where Id=@Id",schema), "@Id", Id);
                if (table.Rows.Count > 0)
                {
                    SysUpdateReport obj = new SysUpdateReport();
                    // The break below limits the body to the first row, so if several rows came
                    // back, the first one is the one returned.
                    foreach (DataRow item in table.Rows)
                    {
                        if (item["Id"] != null && item["Id"] != DBNull.Value)
                        {
                            obj.Id = (Guid)item["Id"];
                        }
                        if (item["FilePath"] != null && item["FilePath"] != DBNull.Value)
                        {
                            obj.FilePath = Convert.ToString(item["FilePath"]);
                        }
                        if (item["ReportFileName"] != null && item["ReportFileName"] != DBNull.Value)
                        {
                            obj.ReportFileName = Convert.ToString(item["ReportFileName"]);
                        }
                        if (item["SubFolder"] != null && item["SubFolder"] != DBNull.Value)
                        {
                            obj.SubFolder = Convert.ToString(item["SubFolder"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            obj.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row that matches a tail from the caller on the A-aliased table, or
        /// null when none match. Which row comes first depends on any ORDER BY in the condition.
        /// </summary>
        public SysUpdateReport GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[SysUpdateReport] A ",schema) + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    SysUpdateReport obj = new SysUpdateReport();
                    foreach (DataRow item in table.Rows)
                    {
                        if (item["Id"] != null && item["Id"] != DBNull.Value)
                        {
                            obj.Id = (Guid)item["Id"];
                        }
                        if (item["FilePath"] != null && item["FilePath"] != DBNull.Value)
                        {
                            obj.FilePath = Convert.ToString(item["FilePath"]);
                        }
                        if (item["ReportFileName"] != null && item["ReportFileName"] != DBNull.Value)
                        {
                            obj.ReportFileName = Convert.ToString(item["ReportFileName"]);
                        }
                        if (item["SubFolder"] != null && item["SubFolder"] != DBNull.Value)
                        {
                            obj.SubFolder = Convert.ToString(item["SubFolder"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            obj.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// A single read with a chosen column list. The ToObject extension is only called when at
        /// least one row came back; otherwise null is returned.
        /// </summary>
        public SysUpdateReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[SysUpdateReport] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<SysUpdateReport>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Insert ,InsertAll
        /// <summary>
        /// Inserts one record with all six columns bound as parameters, and CreateDate is stored in
        /// whatever form ConvertDateString produces. The count from ExecuteNonQuery is discarded,
        /// and true is returned whenever no exception is thrown, so a failure shows up as an
        /// exception and never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysUpdateReport _SysUpdateReport)
        {
            try
            {
                _dataContext.ExecuteNonQuery(string.Format(@"INSERT INTO {0}.[SysUpdateReport](Id, FilePath, ReportFileName, SubFolder, CreateUser, CreateDate)" +
                                                   " VALUES(@Id, @FilePath, @ReportFileName, @SubFolder, @CreateUser, @CreateDate)", schema),
                                                   "@Id", _SysUpdateReport.Id, "@FilePath", _SysUpdateReport.FilePath, "@ReportFileName", _SysUpdateReport.ReportFileName, 
                                                   "@SubFolder", _SysUpdateReport.SubFolder, "@CreateUser", _SysUpdateReport.CreateUser, "@CreateDate", 
                                                   _dataContext.ConvertDateString(_SysUpdateReport.CreateDate));
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time in list order. If one insert throws, the loop stops
        /// there, and rows inserted by earlier iterations are not removed by this method. An empty
        /// list does nothing, and a null list throws NullReferenceException at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysUpdateReport> _SysUpdateReports)
        {
            foreach (var SysUpdateReport in _SysUpdateReports)
            {
                this.InsertOnSubmit(schema, SysUpdateReport);
            }
        }
        #endregion
        #region Update,UpdateAll
        /// <summary>
        /// Overwrites every column except the key on the row whose Id equals the entity's Id, since
        /// Id appears only in the WHERE clause. The int result of ExecuteNonQuery is passed
        /// straight back.
        /// </summary>
        public int Update(string schema, SysUpdateReport _SysUpdateReport)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[SysUpdateReport] SET FilePath=@FilePath, ReportFileName=@ReportFileName, SubFolder=@SubFolder," +
                                                   " CreateUser=@CreateUser, CreateDate=@CreateDate WHERE Id=@Id", schema),
                    "@FilePath", _SysUpdateReport.FilePath, "@ReportFileName", _SysUpdateReport.ReportFileName, "@SubFolder", _SysUpdateReport.SubFolder, 
                    "@CreateUser", _SysUpdateReport.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SysUpdateReport.CreateDate), 
                    "@Id", _SysUpdateReport.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update once per item in list order and discards each returned count.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysUpdateReport> _SysUpdateReports)
        {
            foreach (var _SysUpdateReport in _SysUpdateReports)
            {
                this.Update(schema, _SysUpdateReport);
            }
        }
        public int Update(string schema,SysUpdateReport _SysUpdateReport, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[SysUpdateReport] SET Id=@Id, FilePath=@FilePath, ReportFileName=@ReportFileName, SubFolder=@SubFolder, CreateUser=@CreateUser, CreateDate=@CreateDate ",schema) + condition,
                    "@Id", _SysUpdateReport.Id, "@FilePath", _SysUpdateReport.FilePath, "@ReportFileName", _SysUpdateReport.ReportFileName, "@SubFolder", _SysUpdateReport.SubFolder, 
                    "@CreateUser", _SysUpdateReport.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SysUpdateReport.CreateDate));
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region DeleteOnSubmit
        /// <summary>
        /// Deletes the row with this key and returns the int result of ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[SysUpdateReport] WHERE Id=@Id",schema), "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the entity's Id is read; its other fields play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysUpdateReport _SysUpdateReport)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[SysUpdateReport] WHERE Id=@Id",schema), "@Id", _SysUpdateReport.Id);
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
                return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[SysUpdateReport] ",schema) + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by Id for each item in list order and discards the counts. An exception stops
        /// the loop, and the deletes that already ran stay done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysUpdateReport> _SysUpdateReports)
        {
            foreach (var SysUpdateReport in _SysUpdateReports)
            {
                this.DeleteOnSubmit(schema, SysUpdateReport);
            }
        }
        #endregion
    }
}
