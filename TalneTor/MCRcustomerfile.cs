/*
 * Reads and writes the CRCustomerFile table in a schema the caller names, using the IDataContext
 * given to the constructor. SQL is built from the schema, the fixed table name and any caller
 * condition or column list, then run through GetData, GetDataRows or ExecuteNonQuery with
 * alternating name and value parameters. Rows map to objects with six fields: two Guid keys taken
 * from the row by direct unboxing, two strings, a creator string and a date. Writes send
 * CreateDate through the context's ConvertDateString, while reads turn it back with
 * Convert.ToDateTime. The batch methods loop over the single-item methods, one statement per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
using TalneTor;

namespace TalneTor
{
    public class MCRcustomerfile : ICRcustomerfile
    {
        /// <summary>
        /// The only state: assigned in the constructor and used by every method.
        /// </summary>
        private IDataContext _dataContext;

        public MCRcustomerfile(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row unmapped. The schema text goes into the SQL as is and must name an
        /// existing schema.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerFile]");
            }
            catch
            {
                // Rethrows the same exception with its stack trace intact, as every method in this
                // class does.
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias and no WHERE added. It must therefore
        /// start with its own keyword and cannot refer to alias A.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<CRCustomerFile> GetListObject(string schema)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerFile]");
                List<CRCustomerFile> _CRCustomerFiles = new List<CRCustomerFile>();
                CRCustomerFile _CRCustomerFile;
                // One new object per row. A DBNull column leaves that property at the new object's
                // default, and every named column must be present in the result, which SELECT *
                // guarantees.
                foreach (DataRow row in result.Rows)
                {
                    _CRCustomerFile = new CRCustomerFile();
                    if (row["CustomerFileId"] != null && row["CustomerFileId"] != DBNull.Value)
                    {
                        // Unlike the other columns, the Guid columns are unboxed directly rather
                        // than converted. A value of any type other than Guid throws
                        // InvalidCastException here.
                        _CRCustomerFile.CustomerFileId = (System.Guid)row["CustomerFileId"];
                    }
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                    {
                        _CRCustomerFile.FilePath = Convert.ToString(row["FilePath"]);
                    }
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                    {
                        _CRCustomerFile.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime takes a DateTime as is and parses a string value. A
                        // string it cannot parse throws FormatException.
                        _CRCustomerFile.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _CRCustomerFile.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["FK_CRCustomerData"] != null && row["FK_CRCustomerData"] != DBNull.Value)
                    {
                        // FK_CRCustomerData is unboxed the same way as the key, so it must also
                        // come back as a Guid.
                        _CRCustomerFile.FK_CRCustomerData = (System.Guid)row["FK_CRCustomerData"];
                    }
                    _CRCustomerFiles.Add(_CRCustomerFile);
                }
                return _CRCustomerFiles;
            }
            catch
            {
                throw;
            }
        }
        public List<CRCustomerFile> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selects only A.*, so the condition may join other tables on alias A while only
                // this table's six columns reach the mapping below.
                DataTable result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerFile] A " + condition, parameters);
                List<CRCustomerFile> _CRCustomerFiles = new List<CRCustomerFile>();
                CRCustomerFile _CRCustomerFile;
                foreach (DataRow row in result.Rows)
                {
                    _CRCustomerFile = new CRCustomerFile();
                    if (row["CustomerFileId"] != null && row["CustomerFileId"] != DBNull.Value)
                    {
                        _CRCustomerFile.CustomerFileId = (System.Guid)row["CustomerFileId"];
                    }
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                    {
                        _CRCustomerFile.FilePath = Convert.ToString(row["FilePath"]);
                    }
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                    {
                        _CRCustomerFile.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _CRCustomerFile.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _CRCustomerFile.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["FK_CRCustomerData"] != null && row["FK_CRCustomerData"] != DBNull.Value)
                    {
                        _CRCustomerFile.FK_CRCustomerData = (System.Guid)row["FK_CRCustomerData"];
                    }
                    _CRCustomerFiles.Add(_CRCustomerFile);
                }
                return _CRCustomerFiles;
            }
            catch
            {
                throw;
            }
        }
        public List<CRCustomerFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable result;
                // If take is zero or negative, skip is ignored and GetData returns every match;
                // take 0, skip 30 still gives all rows. Otherwise GetDataRows receives skip before
                // take, so take 25, skip 50 passes 50 then 25.
                if (take <= 0 || (take== 0 && skip==0))
                {
                    result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerFile] A " + condition, parameters);
                }
                else
                {
                    result = _dataContext.GetDataRows("SELECT "+ columns + " FROM " + schema + ".[CRCustomerFile] A " + condition, skip, take, parameters);   
                }
                // The columns string decides what reaches ToList, which maps the rows itself
                // instead of using the explicit per-column copy above.
                return result.ToList<CRCustomerFile>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one file row by its Guid key through a bound parameter and returns null when
        /// none matches.
        /// </summary>
        public CRCustomerFile GetObject(string schema, System.Guid CustomerFileId)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerFile] where CustomerFileId=@CustomerFileId", "@CustomerFileId", CustomerFileId);
                if (result.Rows.Count > 0)
                {
                    CRCustomerFile _CRCustomerFile = new CRCustomerFile();
                    // The break makes this loop copy only the first row even if several were
                    // returned.
                    foreach(DataRow row in result.Rows)
                    {
                        if (row["CustomerFileId"] != null && row["CustomerFileId"] != DBNull.Value)
                        {
                            _CRCustomerFile.CustomerFileId = (System.Guid)row["CustomerFileId"];
                        }
                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                        {
                            _CRCustomerFile.FilePath = Convert.ToString(row["FilePath"]);
                        }
                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                        {
                            _CRCustomerFile.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _CRCustomerFile.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _CRCustomerFile.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["FK_CRCustomerData"] != null && row["FK_CRCustomerData"] != DBNull.Value)
                        {
                            _CRCustomerFile.FK_CRCustomerData = (System.Guid)row["FK_CRCustomerData"];
                        }
                        break;
                    }
                    return _CRCustomerFile;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row of the filtered result, or null for an empty result. Which row is
        /// first depends on any ORDER BY the condition contains.
        /// </summary>
        public CRCustomerFile GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerFile] A " + condition, parameters);
                if (result.Rows.Count > 0)
                {
                    CRCustomerFile _CRCustomerFile = new CRCustomerFile();
                    foreach (DataRow row in result.Rows)
                    {
                        if (row["CustomerFileId"] != null && row["CustomerFileId"] != DBNull.Value)
                        {
                            _CRCustomerFile.CustomerFileId = (System.Guid)row["CustomerFileId"];
                        }
                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                        {
                            _CRCustomerFile.FilePath = Convert.ToString(row["FilePath"]);
                        }
                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                        {
                            _CRCustomerFile.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _CRCustomerFile.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _CRCustomerFile.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["FK_CRCustomerData"] != null && row["FK_CRCustomerData"] != DBNull.Value)
                        {
                            _CRCustomerFile.FK_CRCustomerData = (System.Guid)row["FK_CRCustomerData"];
                        }
                        break;
                    }
                    return _CRCustomerFile;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the given columns and leaves the mapping to ToObject. It returns null when
        /// no row comes back.
        /// </summary>
        public CRCustomerFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerFile] A " + condition, parameters);
                if (result.Rows.Count > 0)
                {
                    return result.ToObject<CRCustomerFile>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts all six columns, so the caller must set CustomerFileId and FK_CRCustomerData
        /// beforehand. The method returns true whenever ExecuteNonQuery does not throw and ignores
        /// the int it returns.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRCustomerFile _CRCustomerFile)
        {
            try
            {
                // CreateDate goes through the context's ConvertDateString instead of being bound
                // as the raw DateTime. The read methods convert it back with Convert.ToDateTime,
                // so a change to either side affects round trips.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRCustomerFile](CustomerFileId, FilePath, FileNameWithExt, CreateDate, CreateUser, FK_CRCustomerData) VALUES(@CustomerFileId, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @FK_CRCustomerData)","@CustomerFileId", _CRCustomerFile.CustomerFileId,"@FilePath", _CRCustomerFile.FilePath,"@FileNameWithExt", _CRCustomerFile.FileNameWithExt,"@CreateDate", _dataContext.ConvertDateString(_CRCustomerFile.CreateDate),"@CreateUser", _CRCustomerFile.CreateUser,"@FK_CRCustomerData", _CRCustomerFile.FK_CRCustomerData);
                return true;

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls InsertOnSubmit once per item in list order. An exception stops the loop, leaving
        /// later items uninserted. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRCustomerFile> _CRCustomerFiles)
        {
            foreach (CRCustomerFile _CRCustomerFile in _CRCustomerFiles)
            {
                InsertOnSubmit(schema, _CRCustomerFile);
            }
        }
        /// <summary>
        /// Rewrites the five non-key columns, CreateDate and the foreign key included, on the row
        /// whose CustomerFileId equals the object's. It returns the int from ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, CRCustomerFile _CRCustomerFile)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerFile] SET FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_CRCustomerData=@FK_CRCustomerData WHERE CustomerFileId=@CustomerFileId","@FilePath", _CRCustomerFile.FilePath,"@FileNameWithExt", _CRCustomerFile.FileNameWithExt,"@CreateDate", _dataContext.ConvertDateString(_CRCustomerFile.CreateDate),"@CreateUser", _CRCustomerFile.CreateUser,"@FK_CRCustomerData", _CRCustomerFile.FK_CRCustomerData,"@CustomerFileId", _CRCustomerFile.CustomerFileId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates each item by key in list order and discards each call's int. An exception stops
        /// at that item.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRCustomerFile> _CRCustomerFiles)
        {
            foreach (CRCustomerFile _CRCustomerFile in _CRCustomerFiles)
            {
                Update(schema, _CRCustomerFile);
            }
        }
        /// <summary>
        /// Sets all six columns, CustomerFileId included, on every row the condition matches, so
        /// several matched rows would end up with one key. No WHERE is added, and an empty
        /// condition rewrites the whole table. Only the six named parameters are bound, so the
        /// condition can refer to them but not supply its own values.
        /// </summary>
        public int Update(string schema, CRCustomerFile _CRCustomerFile, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerFile] SET CustomerFileId=@CustomerFileId, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_CRCustomerData=@FK_CRCustomerData " + condition, "@CustomerFileId", _CRCustomerFile.CustomerFileId, "@FilePath", _CRCustomerFile.FilePath, "@FileNameWithExt", _CRCustomerFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerFile.CreateDate), "@CreateUser", _CRCustomerFile.CreateUser, "@FK_CRCustomerData", _CRCustomerFile.FK_CRCustomerData);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by Guid key through a bound parameter and returns the int from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid CustomerFileId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerFile] WHERE CustomerFileId=@CustomerFileId", "@CustomerFileId", CustomerFileId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the object's CustomerFileId; its other fields play no part in choosing the
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRCustomerFile _CRCustomerFile)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerFile] WHERE CustomerFileId=@CustomerFileId", "@CustomerFileId", _CRCustomerFile.CustomerFileId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition must carry its own WHERE. An empty condition deletes every row of the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by CustomerFileId in list order. An exception on one item leaves it
        /// and the items after it in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRCustomerFile> _CRCustomerFiles)
        {
            foreach (CRCustomerFile _CRCustomerFile in _CRCustomerFiles)
            {
                DeleteOnSubmit(schema, _CRCustomerFile);
            }
        }
    }
}
