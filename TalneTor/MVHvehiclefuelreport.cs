/*
 * Reads, inserts, updates and deletes rows of the VHVehicleFuelReport table inside a schema named
 * on every call, sending all SQL through one injected IDataContext. Each statement is built by
 * joining the schema text, the bracketed table name and, for some overloads, a caller-supplied
 * condition or column list, while values travel as name and value pairs. The hand-written readers
 * copy each of twelve columns into a VHVehicleFuelReport only when the cell holds a value, and the
 * Limit readers hand mapping to the ToList and ToObject extensions instead. The batch methods are
 * plain loops over the single-row insert, update and delete calls, with no shared state beyond the
 * context.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TalneTor;

namespace TalneTor
{
    /// <summary>
    /// Holds no per-schema state, so one instance can serve any schema: each query places the
    /// schema text as given before the bracketed table name, e.g. schema "dbo" yields
    /// dbo.[VHVehicleFuelReport].
    /// </summary>
    public class MVHvehiclefuelreport : IVHvehiclefuelreport
    {
        /// <summary>
        /// Set once by the constructor and read by every method; nothing checks it for null, so a
        /// null context only shows up as a NullReferenceException on the first call.
        /// </summary>
        private IDataContext _dataContext;
        public MVHvehiclefuelreport(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the raw table with every column and row, with no filter and no paging.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " +schema+".[VHVehicleFuelReport]");
            }
            catch
            {
                // The bare throw rethrows with the original stack trace; this catch, like every
                // other one in the class, does no logging or cleanup, so exceptions from the data
                // context reach the caller unchanged.
                throw;
            }
        }

        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after a space, so it must begin with its own keyword;
                // with condition "WHERE Inactive=@p" and parameters "@p", false, the SQL ends in
                // [VHVehicleFuelReport] WHERE Inactive=@p. No alias is declared here, so the
                // condition cannot use A.
                return this._dataContext.GetData(@"SELECT * FROM " +schema+".[VHVehicleFuelReport] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a typed list from every row of the table; an empty table gives an empty list, not
        /// null.
        /// </summary>
        public List<VHVehicleFuelReport> GetListObject(string schema)
        {
            try
            {
                var _data = _dataContext.GetData(@"SELECT * FROM "+schema+".[VHVehicleFuelReport]");
                var _result = new List<VHVehicleFuelReport>();
                foreach(DataRow data in _data.Rows)
                {
                    var _item = new VHVehicleFuelReport();
                                // Each property is set only when its cell is not DBNull, so a NULL
                                // column leaves the property at the value a new
                                // VHVehicleFuelReport starts with. Reading a column name the
                                // result lacks throws, so the query must return all twelve
                                // columns.
                                if (data["Id"] !=null && data["Id"] != DBNull.Value)
                                    _item.Id = (Guid)data["Id"];
                                if (data["FK_BienSo"] !=null && data["FK_BienSo"] != DBNull.Value)
                                    _item.FK_BienSo = Convert.ToString(data["FK_BienSo"]);
                                // Convert.ToDecimal accepts any numeric cell, e.g. an int 1500
                                // becomes 1500m, and also numeric strings.
                                if (data["CurrentODO"] !=null && data["CurrentODO"] != DBNull.Value)
                                    _item.CurrentODO = Convert.ToDecimal(data["CurrentODO"]);
                                if (data["Cash"] !=null && data["Cash"] != DBNull.Value)
                                    _item.Cash = Convert.ToDecimal(data["Cash"]);
                                if (data["Volume"] !=null && data["Volume"] != DBNull.Value)
                                    _item.Volume = Convert.ToDecimal(data["Volume"]);
                                if (data["CreateDate"] !=null && data["CreateDate"] != DBNull.Value)
                                    _item.CreateDate = Convert.ToDateTime(data["CreateDate"]);
                                if (data["CreateUser"] !=null && data["CreateUser"] != DBNull.Value)
                                    _item.CreateUser = Convert.ToString(data["CreateUser"]);
                                // Convert.ToBoolean turns a bit value into a bool and parses the
                                // strings True and False; any other string throws FormatException.
                                if (data["Inactive"] !=null && data["Inactive"] != DBNull.Value)
                                    _item.Inactive = Convert.ToBoolean(data["Inactive"]);
                                if (data["MofifyUser"] !=null && data["MofifyUser"] != DBNull.Value)
                                    _item.MofifyUser = Convert.ToString(data["MofifyUser"]);
                                if (data["ModifyDate"] !=null && data["ModifyDate"] != DBNull.Value)
                                    _item.ModifyDate = Convert.ToDateTime(data["ModifyDate"]);
                                // Id and FuelEventId use a direct cast rather than Convert, so the
                                // column must already come back as a Guid; a string there throws
                                // InvalidCastException.
                                if (data["FuelEventId"] !=null && data["FuelEventId"] != DBNull.Value)
                                    _item.FuelEventId = (Guid)data["FuelEventId"];
                                if (data["FuelDate"] !=null && data["FuelDate"] != DBNull.Value)
                                    _item.FuelDate = Convert.ToDateTime(data["FuelDate"]);
                        // A new object per row keeps items independent; list order is whatever the
                        // database returns, as no ORDER BY is added here.
                        _result.Add(_item);
                }
                return _result;
            }
            catch
            {
                throw;
            }
        }

        public List<VHVehicleFuelReport> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A so the condition can filter on A.column or join other
                // tables; selecting only A.* keeps the result to this table's columns, which the
                // mapping below expects.
                var _data = _dataContext.GetData(@"SELECT A.* FROM "+schema+".[VHVehicleFuelReport] A " + condition, parameters);
                var _result = new List<VHVehicleFuelReport>();
                foreach(DataRow data in _data.Rows)
                {
                    var _item = new VHVehicleFuelReport();
                                if (data["Id"] !=null && data["Id"] != DBNull.Value)
                                    _item.Id = (Guid)data["Id"];
                                if (data["FK_BienSo"] !=null && data["FK_BienSo"] != DBNull.Value)
                                    _item.FK_BienSo = Convert.ToString(data["FK_BienSo"]);
                                if (data["CurrentODO"] !=null && data["CurrentODO"] != DBNull.Value)
                                    _item.CurrentODO = Convert.ToDecimal(data["CurrentODO"]);
                                if (data["Cash"] !=null && data["Cash"] != DBNull.Value)
                                    _item.Cash = Convert.ToDecimal(data["Cash"]);
                                if (data["Volume"] !=null && data["Volume"] != DBNull.Value)
                                    _item.Volume = Convert.ToDecimal(data["Volume"]);
                                if (data["CreateDate"] !=null && data["CreateDate"] != DBNull.Value)
                                    _item.CreateDate = Convert.ToDateTime(data["CreateDate"]);
                                if (data["CreateUser"] !=null && data["CreateUser"] != DBNull.Value)
                                    _item.CreateUser = Convert.ToString(data["CreateUser"]);
                                if (data["Inactive"] !=null && data["Inactive"] != DBNull.Value)
                                    _item.Inactive = Convert.ToBoolean(data["Inactive"]);
                                if (data["MofifyUser"] !=null && data["MofifyUser"] != DBNull.Value)
                                    _item.MofifyUser = Convert.ToString(data["MofifyUser"]);
                                if (data["ModifyDate"] !=null && data["ModifyDate"] != DBNull.Value)
                                    _item.ModifyDate = Convert.ToDateTime(data["ModifyDate"]);
                                if (data["FuelEventId"] !=null && data["FuelEventId"] != DBNull.Value)
                                    _item.FuelEventId = (Guid)data["FuelEventId"];
                                if (data["FuelDate"] !=null && data["FuelDate"] != DBNull.Value)
                                    _item.FuelDate = Convert.ToDateTime(data["FuelDate"]);
                        _result.Add(_item);
                }
                return _result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The columns text is the select list, so a caller can fetch a subset or add expressions
        /// over A; mapping goes through the ToList extension instead of the per-column checks used
        /// above.
        /// </summary>
        public List<VHVehicleFuelReport> GetListObjectLimit(string schema,string columns, string condition,int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable _data;
                // Any take of zero or less fetches every matching row and ignores skip, e.g. take
                // 0 with skip 20 still returns all rows; otherwise GetDataRows receives skip and
                // take in that order.
                if(take <= 0 || (take == 0 && skip == 0))
                    _data = _dataContext.GetData(@"SELECT " +columns +" FROM "+schema+".[VHVehicleFuelReport] A " + condition, parameters);
                else
                    _data = _dataContext.GetDataRows(@"SELECT " +columns +" FROM "+schema+".[VHVehicleFuelReport] A " + condition, skip, take, parameters);
                return _data.ToList<VHVehicleFuelReport>();
            }
            catch
            {
                throw;
            }
        }

        public VHVehicleFuelReport GetObject(string schema, Guid Id)
        {
            try
            {
                var _data = _dataContext.GetData(@"SELECT * FROM "+schema+".[VHVehicleFuelReport] where Id=@Id", "@Id", Id);
                
                if(_data.Rows.Count > 0)
                {
                    var _item = new VHVehicleFuelReport();
                    // The loop fills the object from the first row only and then breaks, so any
                    // further rows are ignored.
                    foreach(DataRow data in _data.Rows)
                    {
                                if (data["Id"] !=null && data["Id"] != DBNull.Value)
                                    _item.Id = (Guid)data["Id"];
                                if (data["FK_BienSo"] !=null && data["FK_BienSo"] != DBNull.Value)
                                    _item.FK_BienSo = Convert.ToString(data["FK_BienSo"]);
                                if (data["CurrentODO"] !=null && data["CurrentODO"] != DBNull.Value)
                                    _item.CurrentODO = Convert.ToDecimal(data["CurrentODO"]);
                                if (data["Cash"] !=null && data["Cash"] != DBNull.Value)
                                    _item.Cash = Convert.ToDecimal(data["Cash"]);
                                if (data["Volume"] !=null && data["Volume"] != DBNull.Value)
                                    _item.Volume = Convert.ToDecimal(data["Volume"]);
                                if (data["CreateDate"] !=null && data["CreateDate"] != DBNull.Value)
                                    _item.CreateDate = Convert.ToDateTime(data["CreateDate"]);
                                if (data["CreateUser"] !=null && data["CreateUser"] != DBNull.Value)
                                    _item.CreateUser = Convert.ToString(data["CreateUser"]);
                                if (data["Inactive"] !=null && data["Inactive"] != DBNull.Value)
                                    _item.Inactive = Convert.ToBoolean(data["Inactive"]);
                                if (data["MofifyUser"] !=null && data["MofifyUser"] != DBNull.Value)
                                    _item.MofifyUser = Convert.ToString(data["MofifyUser"]);
                                if (data["ModifyDate"] !=null && data["ModifyDate"] != DBNull.Value)
                                    _item.ModifyDate = Convert.ToDateTime(data["ModifyDate"]);
                                if (data["FuelEventId"] !=null && data["FuelEventId"] != DBNull.Value)
                                    _item.FuelEventId = (Guid)data["FuelEventId"];
                                if (data["FuelDate"] !=null && data["FuelDate"] != DBNull.Value)
                                    _item.FuelDate = Convert.ToDateTime(data["FuelDate"]);
                        break;
                    }
                    // Returned only when at least one row came back; an empty result falls through
                    // to null.
                    return _item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public VHVehicleFuelReport GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same alias A as the list overload; when several rows match, any
                // ordering in the condition decides which first row becomes the result.
                var _data = _dataContext.GetData(@"SELECT A.* FROM "+schema+".[VHVehicleFuelReport] A " + condition, parameters);

                if(_data.Rows.Count > 0)
                {
                    // One object is filled from the first row, as in the Id overload, and the loop
                    // breaks after it.
                    var _item = new VHVehicleFuelReport();
                    foreach(DataRow data in _data.Rows)
                    {
                                if (data["Id"] !=null && data["Id"] != DBNull.Value)
                                    _item.Id = (Guid)data["Id"];
                                if (data["FK_BienSo"] !=null && data["FK_BienSo"] != DBNull.Value)
                                    _item.FK_BienSo = Convert.ToString(data["FK_BienSo"]);
                                if (data["CurrentODO"] !=null && data["CurrentODO"] != DBNull.Value)
                                    _item.CurrentODO = Convert.ToDecimal(data["CurrentODO"]);
                                if (data["Cash"] !=null && data["Cash"] != DBNull.Value)
                                    _item.Cash = Convert.ToDecimal(data["Cash"]);
                                if (data["Volume"] !=null && data["Volume"] != DBNull.Value)
                                    _item.Volume = Convert.ToDecimal(data["Volume"]);
                                if (data["CreateDate"] !=null && data["CreateDate"] != DBNull.Value)
                                    _item.CreateDate = Convert.ToDateTime(data["CreateDate"]);
                                if (data["CreateUser"] !=null && data["CreateUser"] != DBNull.Value)
                                    _item.CreateUser = Convert.ToString(data["CreateUser"]);
                                if (data["Inactive"] !=null && data["Inactive"] != DBNull.Value)
                                    _item.Inactive = Convert.ToBoolean(data["Inactive"]);
                                if (data["MofifyUser"] !=null && data["MofifyUser"] != DBNull.Value)
                                    _item.MofifyUser = Convert.ToString(data["MofifyUser"]);
                                if (data["ModifyDate"] !=null && data["ModifyDate"] != DBNull.Value)
                                    _item.ModifyDate = Convert.ToDateTime(data["ModifyDate"]);
                                if (data["FuelEventId"] !=null && data["FuelEventId"] != DBNull.Value)
                                    _item.FuelEventId = (Guid)data["FuelEventId"];
                                if (data["FuelDate"] !=null && data["FuelDate"] != DBNull.Value)
                                    _item.FuelDate = Convert.ToDateTime(data["FuelDate"]);
                        break;
                    }
                    return _item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public VHVehicleFuelReport GetObjectLimit(string schema,  string columns, string condition,  params object[] parameters)
        {
            try
            {
                // The columns text sets the select list and the condition follows alias A, as in
                // GetListObjectLimit, but no paging is applied.
                var _data = _dataContext.GetData(@"SELECT " +columns +" FROM "+schema+".[VHVehicleFuelReport] A " + condition, parameters);
                // An empty result gives null; otherwise ToObject builds the object, so which row
                // is used and how missing columns are handled depend on that extension.
                if(_data.Rows.Count > 0)
                {
                    return _data.ToObject<VHVehicleFuelReport>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all twelve columns, Id included, taken from the object as it stands; nothing here
        /// generates an Id. Returns true when the call completes and rethrows otherwise, so false
        /// is never returned.
        /// </summary>
        public bool InsertOnSubmit(string schema, VHVehicleFuelReport _VHVehicleFuelReport)
        {
            try
            {
                // Parameters are passed as alternating name and value pairs in a single list, so
                // each name must come directly before its value. All three dates go through
                // ConvertDateString before saving. CreateDate is a DateTime and converts to
                // DateTime?, so it uses the same conversion call as ModifyDate and FuelDate.
                _dataContext.ExecuteNonQuery(@"INSERT INTO "+schema+".[VHVehicleFuelReport](Id, FK_BienSo, CurrentODO, Cash, Volume, CreateDate, CreateUser, Inactive, MofifyUser, ModifyDate, FuelEventId, FuelDate) VALUES(@Id, @FK_BienSo, @CurrentODO, @Cash, @Volume, @CreateDate, @CreateUser, @Inactive, @MofifyUser, @ModifyDate, @FuelEventId, @FuelDate)", 
                    "@Id", _VHVehicleFuelReport.Id, "@FK_BienSo", _VHVehicleFuelReport.FK_BienSo, "@CurrentODO", _VHVehicleFuelReport.CurrentODO, "@Cash", _VHVehicleFuelReport.Cash, "@Volume", _VHVehicleFuelReport.Volume, "@CreateDate", _dataContext.ConvertDateString(_VHVehicleFuelReport.CreateDate), "@CreateUser", _VHVehicleFuelReport.CreateUser, "@Inactive", _VHVehicleFuelReport.Inactive, "@MofifyUser", _VHVehicleFuelReport.MofifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHVehicleFuelReport.ModifyDate), "@FuelEventId", _VHVehicleFuelReport.FuelEventId, "@FuelDate", _dataContext.ConvertDateString(_VHVehicleFuelReport.FuelDate));
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<VHVehicleFuelReport> _VHVehicleFuelReports)
        {
            // Items are inserted one call at a time in list order with no transaction opened here;
            // the first exception stops the loop and later items are not written. A null list
            // throws NullReferenceException at the foreach.
            foreach(VHVehicleFuelReport _VHVehicleFuelReport in _VHVehicleFuelReports)
            {
                this.InsertOnSubmit(schema, _VHVehicleFuelReport);
            }
        }

        public int Update(string schema, VHVehicleFuelReport _VHVehicleFuelReport)
        {
            try
            {
                // Matches the row on Id and overwrites every other column, CreateDate and
                // CreateUser included, so an object loaded through a partial column list writes
                // its unset values over the stored ones. The @Id pair comes last, after the SET
                // values.
                var _row = _dataContext.ExecuteNonQuery(@"UPDATE "+schema+".[VHVehicleFuelReport] SET FK_BienSo=@FK_BienSo, CurrentODO=@CurrentODO, Cash=@Cash, Volume=@Volume, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, MofifyUser=@MofifyUser, ModifyDate=@ModifyDate, FuelEventId=@FuelEventId, FuelDate=@FuelDate WHERE Id=@Id", "@FK_BienSo", _VHVehicleFuelReport.FK_BienSo, "@CurrentODO", _VHVehicleFuelReport.CurrentODO, "@Cash", _VHVehicleFuelReport.Cash, "@Volume", _VHVehicleFuelReport.Volume, "@CreateDate", _dataContext.ConvertDateString(_VHVehicleFuelReport.CreateDate), "@CreateUser", _VHVehicleFuelReport.CreateUser, "@Inactive", _VHVehicleFuelReport.Inactive, "@MofifyUser", _VHVehicleFuelReport.MofifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHVehicleFuelReport.ModifyDate), "@FuelEventId", _VHVehicleFuelReport.FuelEventId, "@FuelDate", _dataContext.ConvertDateString(_VHVehicleFuelReport.FuelDate), "@Id", _VHVehicleFuelReport.Id);
                // The int from ExecuteNonQuery is passed back unchanged.
                return _row;
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<VHVehicleFuelReport> _VHVehicleFuelReports)
        {
            // The value each Update returns is discarded, so an item whose Id is missing from the
            // table goes unnoticed; the first exception stops the loop.
            foreach(VHVehicleFuelReport _VHVehicleFuelReport in _VHVehicleFuelReports)
            {
                this.Update(schema, _VHVehicleFuelReport);
            }
        }

        public int Update (string schema, VHVehicleFuelReport _VHVehicleFuelReport, string condition)
        {
            try
            {
                // Unlike the Id-matched Update, this one also sets Id and takes its row filter
                // from the condition, appended directly after the SET list; an empty condition
                // gives every row the same values. The $ prefix has no braces to fill, so the text
                // is used literally.
                var _row = _dataContext.ExecuteNonQuery("UPDATE "+schema+$".[VHVehicleFuelReport] SET Id=@Id, FK_BienSo=@FK_BienSo, CurrentODO=@CurrentODO, Cash=@Cash, Volume=@Volume, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, MofifyUser=@MofifyUser, ModifyDate=@ModifyDate, FuelEventId=@FuelEventId, FuelDate=@FuelDate " + condition, 
                "@Id", _VHVehicleFuelReport.Id, "@FK_BienSo", _VHVehicleFuelReport.FK_BienSo, "@CurrentODO", _VHVehicleFuelReport.CurrentODO, "@Cash", _VHVehicleFuelReport.Cash, "@Volume", _VHVehicleFuelReport.Volume, "@CreateDate", _dataContext.ConvertDateString(_VHVehicleFuelReport.CreateDate), "@CreateUser", _VHVehicleFuelReport.CreateUser, "@Inactive", _VHVehicleFuelReport.Inactive, "@MofifyUser", _VHVehicleFuelReport.MofifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHVehicleFuelReport.ModifyDate), "@FuelEventId", _VHVehicleFuelReport.FuelEventId, "@FuelDate", _dataContext.ConvertDateString(_VHVehicleFuelReport.FuelDate));
                return _row;
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                // Deletes by key alone and returns the ExecuteNonQuery result unchanged.
                var _row = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[VHVehicleFuelReport] WHERE Id=@Id", "@Id", Id);
                return _row;
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, VHVehicleFuelReport _VHVehicleFuelReport)
        {
            try
            {
                // Only the Id of the passed object decides which row goes; its other properties
                // play no part.
                var _row = _dataContext.ExecuteNonQuery(@"DELETE FROM "+schema+".[VHVehicleFuelReport] WHERE Id=@Id", "@Id", _VHVehicleFuelReport.Id);
                return _row;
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
                // The condition follows the table name with no alias, so it cannot refer to A; an
                // empty condition removes every row of the table.
                var _row = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+"." + "[VHVehicleFuelReport] " + condition, parameters);
                return _row;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes through the object overload, one call per item in list order; the values each
        /// call returns are discarded and the first exception stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<VHVehicleFuelReport> _VHVehicleFuelReports)
        {
            foreach(VHVehicleFuelReport _VHVehicleFuelReport in _VHVehicleFuelReports)
            {
                this.DeleteOnSubmit(schema, _VHVehicleFuelReport);
            }
        }
    }
}
