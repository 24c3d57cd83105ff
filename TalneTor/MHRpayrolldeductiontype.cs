/*
 * Provides SQL-based reads and writes for the HRPayrollDeductionType table in a schema chosen by
 * the caller, with all database access going through one IDataContext. The select methods build a
 * query string and get back a DataTable. The list and single-object readers copy each row into
 * HRPayrollDeductionType by hand, one column at a time, while the Limit variants hand the table to
 * the ToList and ToObject helpers instead. The insert, update and delete methods send named
 * parameters as alternating name/value arguments, and the batch methods loop over the single-row
 * methods. The only state is the data context; no query result is cached between calls.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;

namespace TalneTor
{
    public class MHRpayrolldeductiontype : IHRpayrolldeductiontype
    {
        /// <summary>
        /// The only state the class holds; it is set once in the constructor and used by every
        /// query, and no method checks it for null.
        /// </summary>
        IDataContext _dataContext;

        public MHRpayrolldeductiontype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table in the given schema; each method here catches
        /// and rethrows the exception unchanged, so errors reach the caller as raised.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollDeductionType]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollDeductionType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row. The DataRow indexer throws if a column is absent, so the
        /// table must return all six mapped columns.
        /// </summary>
        public List<HRPayrollDeductionType> GetListObject(string schema)
        {
            try
            {
                DataTable mdt_Data = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollDeductionType]");
                var _HRPayrollDeductionTypes = new List<HRPayrollDeductionType>();
                foreach (DataRow row in mdt_Data.Rows)
                {
                    HRPayrollDeductionType _HRPayrollDeductionType = new HRPayrollDeductionType();

                    // A column that is null or DBNull is skipped, so that property keeps the value
                    // a newly constructed HRPayrollDeductionType starts with.
                    if (row["DeductionTypeId"] != null && row["DeductionTypeId"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.DeductionTypeId = Convert.ToString(row["DeductionTypeId"]);
                    }
                    if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.DeductionName = Convert.ToString(row["DeductionName"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                    }
                    _HRPayrollDeductionTypes.Add(_HRPayrollDeductionType);

                }
                return _HRPayrollDeductionTypes;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the schema-only overload, but the table is aliased A, so the condition
        /// can name columns as A.DeductionName or join other tables against A.
        /// </summary>
        public List<HRPayrollDeductionType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only A.* is selected, so columns from a joined table never reach the mapped
                // objects.
                DataTable mdt_Data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayrollDeductionType] A " + condition, parameters);
                var _HRPayrollDeductionTypes = new List<HRPayrollDeductionType>();
                foreach (DataRow row in mdt_Data.Rows)
                {
                    HRPayrollDeductionType _HRPayrollDeductionType = new HRPayrollDeductionType();

                    if (row["DeductionTypeId"] != null && row["DeductionTypeId"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.DeductionTypeId = Convert.ToString(row["DeductionTypeId"]);
                    }
                    if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.DeductionName = Convert.ToString(row["DeductionName"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                    {
                        _HRPayrollDeductionType.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                    }
                    _HRPayrollDeductionTypes.Add(_HRPayrollDeductionType);

                }
                return _HRPayrollDeductionTypes;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Takes a free column list, so the mapping is left to the ToList helper rather than the
        /// indexer checks used above, which would throw on any column not selected.
        /// </summary>
        public List<HRPayrollDeductionType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // When take is zero or negative, skip is ignored and the whole result is fetched;
                // e.g. take=0, skip=10 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollDeductionType] A " + condition, parameters);
                }
                else
                {
                    // A positive take pages through the result; e.g. take=20, skip=40 passes those
                    // two values to GetDataRows for the third page of twenty.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRPayrollDeductionType] A " + condition, skip, take, parameters);
                }

                return dataTable.ToList<HRPayrollDeductionType>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one row by key with a bound parameter and returns null when no row matches.
        /// </summary>
        public HRPayrollDeductionType GetObject(string schema, string DeductionTypeId)
        {
            try
            {
                DataTable mdt_Data = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollDeductionType] where DeductionTypeId=@DeductionTypeId", "@DeductionTypeId", DeductionTypeId);
                if (mdt_Data.Rows.Count > 0)
                {
                    HRPayrollDeductionType _HRPayrollDeductionType = new HRPayrollDeductionType();

                    // The loop body ends in break, so only the first row is mapped even if several
                    // rows share the key.
                    foreach (DataRow row in mdt_Data.Rows)
                    {
                        if (row["DeductionTypeId"] != null && row["DeductionTypeId"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.DeductionTypeId = Convert.ToString(row["DeductionTypeId"]);
                        }
                        if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.DeductionName = Convert.ToString(row["DeductionName"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                        }
                        break;
                    }
                    return _HRPayrollDeductionType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the first row matching an arbitrary condition on alias A. Any further matches are
        /// ignored, and null comes back when nothing matches, so the order of the rows decides
        /// which one is returned.
        /// </summary>
        public HRPayrollDeductionType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable mdt_Data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayrollDeductionType] A " + condition, parameters);
                if (mdt_Data.Rows.Count > 0)
                {
                    HRPayrollDeductionType _HRPayrollDeductionType = new HRPayrollDeductionType();

                    foreach (DataRow row in mdt_Data.Rows)
                    {
                        if (row["DeductionTypeId"] != null && row["DeductionTypeId"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.DeductionTypeId = Convert.ToString(row["DeductionTypeId"]);
                        }
                        if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.DeductionName = Convert.ToString(row["DeductionName"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                        {
                            _HRPayrollDeductionType.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                        }
                        break;
                    }
                    return _HRPayrollDeductionType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects a caller-chosen column list and returns null on an empty result, leaving the
        /// conversion of the rows to ToObject.
        /// </summary>
        public HRPayrollDeductionType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollDeductionType] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<HRPayrollDeductionType>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all six columns, with CreatedDate passed through ConvertDateString first. The
        /// result is true whenever no exception is thrown, because the count from ExecuteNonQuery
        /// is not examined.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, HRPayrollDeductionType _HRPayrollDeductionType)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayrollDeductionType](DeductionTypeId, DeductionName, CreatedDate, CreateUser, Inactive, IsAddition) VALUES(@DeductionTypeId, @DeductionName, @CreatedDate, @CreateUser, @Inactive, @IsAddition)", "@DeductionTypeId", _HRPayrollDeductionType.DeductionTypeId, "@DeductionName", _HRPayrollDeductionType.DeductionName, "@CreatedDate", _dataContext.ConvertDateString( _HRPayrollDeductionType.CreatedDate), "@CreateUser", _HRPayrollDeductionType.CreateUser, "@Inactive", _HRPayrollDeductionType.Inactive, "@IsAddition", _HRPayrollDeductionType.IsAddition);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one call at a time in list order, with no try block. The first exception
        /// ends the loop, and the items after it are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRPayrollDeductionType> _HRPayrollDeductionTypes)
        {
            foreach (var _HRPayrollDeductionType in _HRPayrollDeductionTypes)
            {
                InsertOnSubmit(schema, _HRPayrollDeductionType);
            }
        }

        /// <summary>
        /// Matches the row on DeductionTypeId and overwrites the other five columns, so this
        /// overload cannot change the key itself. It returns the count ExecuteNonQuery reports,
        /// which is 0 when no row has that key.
        /// </summary>
        public int Update(string schema, HRPayrollDeductionType _HRPayrollDeductionType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollDeductionType] SET DeductionName=@DeductionName, CreatedDate=@CreatedDate, CreateUser=@CreateUser, Inactive=@Inactive, IsAddition=@IsAddition WHERE DeductionTypeId=@DeductionTypeId", "@DeductionName", _HRPayrollDeductionType.DeductionName, "@CreatedDate", _dataContext.ConvertDateString( _HRPayrollDeductionType.CreatedDate), "@CreateUser", _HRPayrollDeductionType.CreateUser, "@Inactive", _HRPayrollDeductionType.Inactive, "@IsAddition", _HRPayrollDeductionType.IsAddition, "@DeductionTypeId", _HRPayrollDeductionType.DeductionTypeId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item by its own key in list order; the per-row counts are discarded, so
        /// items that matched no row go unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRPayrollDeductionType> _HRPayrollDeductionTypes)
        {
            foreach (var _HRPayrollDeductionType in _HRPayrollDeductionTypes)
            {
                Update(schema, _HRPayrollDeductionType);
            }
        }

        /// <summary>
        /// Unlike the key-based Update, this also sets DeductionTypeId, and every row selected by
        /// the condition gets the same six values. An empty condition therefore changes every row
        /// of the table.
        /// </summary>
        public int Update(string schema, HRPayrollDeductionType _HRPayrollDeductionType, string condition)
        {
            try
            {
                // The condition is appended with no parameters of its own, so it can only use
                // literals or the six named parameters bound here.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollDeductionType] SET DeductionTypeId=@DeductionTypeId, DeductionName=@DeductionName, CreatedDate=@CreatedDate, CreateUser=@CreateUser, Inactive=@Inactive, IsAddition=@IsAddition " + condition, "@DeductionTypeId", _HRPayrollDeductionType.DeductionTypeId, "@DeductionName", _HRPayrollDeductionType.DeductionName, "@CreatedDate", _dataContext.ConvertDateString( _HRPayrollDeductionType.CreatedDate), "@CreateUser", _HRPayrollDeductionType.CreateUser, "@Inactive", _HRPayrollDeductionType.Inactive, "@IsAddition", _HRPayrollDeductionType.IsAddition);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns the reported count, 0 when the key does not exist.
        /// </summary>
        public int DeleteOnSubmit(string schema, string DeductionTypeId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollDeductionType] WHERE DeductionTypeId=@DeductionTypeId", "@DeductionTypeId", DeductionTypeId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the item's DeductionTypeId; its other property values play no part in which
        /// row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRPayrollDeductionType _HRPayrollDeductionType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollDeductionType] WHERE DeductionTypeId=@DeductionTypeId", "@DeductionTypeId", _HRPayrollDeductionType.DeductionTypeId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition must supply its own WHERE clause; with an empty condition the statement
        /// has no filter and deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollDeductionType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
       
        /// <summary>
        /// Deletes each item by key in list order; the counts are discarded, and an exception stops
        /// the loop at that item.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRPayrollDeductionType> _HRPayrollDeductionTypes)
        {
            foreach (var _HRPayrollDeductionType in _HRPayrollDeductionTypes)
            {
                DeleteOnSubmit(schema, _HRPayrollDeductionType);
            }
        }
        
    }
}
