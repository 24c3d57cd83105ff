/*
 * Reads and writes rows of a camera device table through an injected IDataContext. Each SQL
 * statement is built by putting the caller's schema name in front of .[CSCameraDevice], and many
 * methods also append a condition clause the caller writes. Read methods return one of three
 * things: the raw DataTable, CSCameraDevice objects copied column by column, or, for the Limit
 * variants, objects mapped by the ToList and ToObject helpers on DataTable. Write methods pass
 * every field as alternating parameter name and value entries, with the two date fields first
 * turned into strings by the data context. The batch methods call the single-row insert, update
 * and delete methods once per list item, and the shared data context is the only state kept
 * between calls.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Implements ICScameradevice without caching anything, so each call goes to the data context
    /// and sees the table as it stands at that moment.
    /// </summary>
    public class MCScameradevice : ICScameradevice
    {
        /// <summary>
        /// Set only in the constructor and used by every query and command below; a null context
        /// fails on the first method call, not at construction.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the given context without checking it; nothing in this class disposes it.
        /// </summary>
        public MCScameradevice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns all rows and columns unmapped and passes no parameters. With schema "dbo" the
        /// text sent is SELECT * FROM dbo.[CSCameraDevice].
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + @".[CSCameraDevice]");
            }
            catch (Exception ex)
            {
                // The bare throw rethrows the original exception with its stack trace, so errors
                // from the data context reach the caller unchanged; each method below uses the
                // same pattern.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name with no alias. It can name columns bare,
        /// as in WHERE Inactive=0, but not as A.column, unlike the A-aliased queries further down.
        /// The parameters go to GetData as given.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + @".[CSCameraDevice] " + condition + @" ", parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row of the table into a new CSCameraDevice; an empty table gives an empty
        /// list, not null.
        /// </summary>
        public List<CSCameraDevice> GetListObject(string schema)
        {
            try
            {
                var datas = _dataContext.GetData(@"SELECT * FROM " + schema + @".[CSCameraDevice]");
                List<CSCameraDevice> listResult = new List<CSCameraDevice>();
                // Each column is read by name, so the result must contain all seventeen columns
                // read below; DataRow throws ArgumentException for a column name it does not have.
                foreach (DataRow dr in datas.Rows)
                {
                    CSCameraDevice _CSCameraDevice = new CSCameraDevice();
                    // A field is copied only when its cell is not DBNull, so a NULL column leaves
                    // the property at whatever default CSCameraDevice gives it. Id uses a direct
                    // cast and so needs a Guid value in the cell, while the other fields go
                    // through Convert.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        _CSCameraDevice.Id = (Guid)dr["Id"];

                    if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                        _CSCameraDevice.DeviceName = Convert.ToString(dr["DeviceName"]);

                    if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                        _CSCameraDevice.IpAddress = Convert.ToString(dr["IpAddress"]);

                    // Convert.ToInt32 accepts any convertible cell value, so a string "554"
                    // becomes 554; a value outside the Int32 range throws OverflowException.
                    if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                        _CSCameraDevice.Port = Convert.ToInt32(dr["Port"]);

                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                        _CSCameraDevice.UserName = Convert.ToString(dr["UserName"]);

                    if (dr["Password"] != null && dr["Password"] != DBNull.Value)
                        _CSCameraDevice.Password = Convert.ToString(dr["Password"]);

                    if (dr["TotalChanel"] != null && dr["TotalChanel"] != DBNull.Value)
                        _CSCameraDevice.TotalChanel = Convert.ToInt32(dr["TotalChanel"]);

                    if (dr["RtspUrl"] != null && dr["RtspUrl"] != DBNull.Value)
                        _CSCameraDevice.RtspUrl = Convert.ToString(dr["RtspUrl"]);

                    if (dr["RtspPort"] != null && dr["RtspPort"] != DBNull.Value)
                        _CSCameraDevice.RtspPort = Convert.ToInt32(dr["RtspPort"]);

                    if (dr["SnapShotUrl"] != null && dr["SnapShotUrl"] != DBNull.Value)
                        _CSCameraDevice.SnapShotUrl = Convert.ToString(dr["SnapShotUrl"]);

                    if (dr["SnapShotPort"] != null && dr["SnapShotPort"] != DBNull.Value)
                        _CSCameraDevice.SnapShotPort = Convert.ToInt32(dr["SnapShotPort"]);

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _CSCameraDevice.CreateUser = Convert.ToString(dr["CreateUser"]);

                    // Convert.ToDateTime takes the stored value as it is; no time zone adjustment
                    // is made here.
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _CSCameraDevice.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                    if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                        _CSCameraDevice.UpdateUser = Convert.ToString(dr["UpdateUser"]);

                    if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                        _CSCameraDevice.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);

                    // Convert.ToBoolean turns a numeric 1 into true and 0 into false, and passes a
                    // bool cell through unchanged.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _CSCameraDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);

                    if (dr["LocationName"] != null && dr["LocationName"] != DBNull.Value)
                        _CSCameraDevice.LocationName = Convert.ToString(dr["LocationName"]);


                    // Rows are added in the order GetData returns them; no sorting is applied
                    // here.
                    listResult.Add(_CSCameraDevice);
                }
                return listResult;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same row mapping as the overload without a condition, but the table is aliased
        /// A, so the condition can refer to A.column or join other tables. Only A's columns are
        /// selected, which keeps the column-name lookups below matching the table's own columns.
        /// </summary>
        public List<CSCameraDevice> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Example: schema "dbo" and condition "WHERE A.Inactive=@p" send SELECT A.* FROM
                // dbo.[CSCameraDevice] A WHERE A.Inactive=@p, with the parameters forwarded
                // untouched.
                var datas = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[CSCameraDevice] A " + condition + @" ", parameters);
                List<CSCameraDevice> listResult = new List<CSCameraDevice>();
                foreach (DataRow dr in datas.Rows)
                {
                    CSCameraDevice _CSCameraDevice = new CSCameraDevice();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        _CSCameraDevice.Id = (Guid)dr["Id"];

                    if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                        _CSCameraDevice.DeviceName = Convert.ToString(dr["DeviceName"]);

                    if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                        _CSCameraDevice.IpAddress = Convert.ToString(dr["IpAddress"]);

                    if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                        _CSCameraDevice.Port = Convert.ToInt32(dr["Port"]);

                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                        _CSCameraDevice.UserName = Convert.ToString(dr["UserName"]);

                    if (dr["Password"] != null && dr["Password"] != DBNull.Value)
                        _CSCameraDevice.Password = Convert.ToString(dr["Password"]);

                    if (dr["TotalChanel"] != null && dr["TotalChanel"] != DBNull.Value)
                        _CSCameraDevice.TotalChanel = Convert.ToInt32(dr["TotalChanel"]);

                    if (dr["RtspUrl"] != null && dr["RtspUrl"] != DBNull.Value)
                        _CSCameraDevice.RtspUrl = Convert.ToString(dr["RtspUrl"]);

                    if (dr["RtspPort"] != null && dr["RtspPort"] != DBNull.Value)
                        _CSCameraDevice.RtspPort = Convert.ToInt32(dr["RtspPort"]);

                    if (dr["SnapShotUrl"] != null && dr["SnapShotUrl"] != DBNull.Value)
                        _CSCameraDevice.SnapShotUrl = Convert.ToString(dr["SnapShotUrl"]);

                    if (dr["SnapShotPort"] != null && dr["SnapShotPort"] != DBNull.Value)
                        _CSCameraDevice.SnapShotPort = Convert.ToInt32(dr["SnapShotPort"]);

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _CSCameraDevice.CreateUser = Convert.ToString(dr["CreateUser"]);

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _CSCameraDevice.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                    if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                        _CSCameraDevice.UpdateUser = Convert.ToString(dr["UpdateUser"]);

                    if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                        _CSCameraDevice.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _CSCameraDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);

                    if (dr["LocationName"] != null && dr["LocationName"] != DBNull.Value)
                        _CSCameraDevice.LocationName = Convert.ToString(dr["LocationName"]);


                    listResult.Add(_CSCameraDevice);
                }
                return listResult;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the given columns, so the caller decides which fields reach the mapping; a
        /// column left out cannot be filled from this query.
        /// </summary>
        public List<CSCameraDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // Any take of zero or below reads every matching row and ignores skip, so take 0
                // with skip 5 still returns all rows. A positive take, such as take 10 with skip
                // 20, goes to GetDataRows with skip passed before take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[CSCameraDevice] A " + condition + @" ", parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[CSCameraDevice] A " + condition + @" ", skip, take, parameters);
                }
                // Mapping the selected columns to CSCameraDevice is left to the ToList extension
                // on DataTable rather than the field-by-field code used above.
                return dt.ToList<CSCameraDevice>();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one device by key, passing Id as a named parameter rather than in the text;
        /// returns null when no row matches.
        /// </summary>
        public ElleDor.CSCameraDevice GetObject(string schema, Guid Id)
        {
            try
            {
                // The parameter array pairs the name "@Id" with its value, matching the
                // placeholder in the WHERE text.
                var datas = _dataContext.GetData(@"SELECT * FROM " + schema + @".[CSCameraDevice] where Id=@Id", new object[]{
                    "@Id",Id
                });
                // Zero rows give null, so callers must check the result before using it.
                if (datas.Rows.Count > 0)
                {
                    CSCameraDevice _CSCameraDevice = new CSCameraDevice();
                    // The loop maps only the first row and then leaves at the break below, so any
                    // further rows sharing that Id are ignored.
                    foreach (DataRow dr in datas.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                            _CSCameraDevice.Id = (Guid)dr["Id"];

                        if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                            _CSCameraDevice.DeviceName = Convert.ToString(dr["DeviceName"]);

                        if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                            _CSCameraDevice.IpAddress = Convert.ToString(dr["IpAddress"]);

                        if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                            _CSCameraDevice.Port = Convert.ToInt32(dr["Port"]);

                        if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                            _CSCameraDevice.UserName = Convert.ToString(dr["UserName"]);

                        if (dr["Password"] != null && dr["Password"] != DBNull.Value)
                            _CSCameraDevice.Password = Convert.ToString(dr["Password"]);

                        if (dr["TotalChanel"] != null && dr["TotalChanel"] != DBNull.Value)
                            _CSCameraDevice.TotalChanel = Convert.ToInt32(dr["TotalChanel"]);

                        if (dr["RtspUrl"] != null && dr["RtspUrl"] != DBNull.Value)
                            _CSCameraDevice.RtspUrl = Convert.ToString(dr["RtspUrl"]);

                        if (dr["RtspPort"] != null && dr["RtspPort"] != DBNull.Value)
                            _CSCameraDevice.RtspPort = Convert.ToInt32(dr["RtspPort"]);

                        if (dr["SnapShotUrl"] != null && dr["SnapShotUrl"] != DBNull.Value)
                            _CSCameraDevice.SnapShotUrl = Convert.ToString(dr["SnapShotUrl"]);

                        if (dr["SnapShotPort"] != null && dr["SnapShotPort"] != DBNull.Value)
                            _CSCameraDevice.SnapShotPort = Convert.ToInt32(dr["SnapShotPort"]);

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _CSCameraDevice.CreateUser = Convert.ToString(dr["CreateUser"]);

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _CSCameraDevice.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                        if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                            _CSCameraDevice.UpdateUser = Convert.ToString(dr["UpdateUser"]);

                        if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                            _CSCameraDevice.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _CSCameraDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);

                        if (dr["LocationName"] != null && dr["LocationName"] != DBNull.Value)
                            _CSCameraDevice.LocationName = Convert.ToString(dr["LocationName"]);


                        break;
                    }
                    // Each call returns a new instance, so changes made to it reach the table only
                    // when it is passed to Update.
                    return _CSCameraDevice;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row that matches a condition written against alias A, or null when
        /// none match. No ORDER BY is added here, so when several rows match, which one comes first
        /// depends on the condition.
        /// </summary>
        public ElleDor.CSCameraDevice GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var datas = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[CSCameraDevice] A " + condition + @" ", parameters);
                if (datas.Rows.Count > 0)
                {
                    CSCameraDevice _CSCameraDevice = new CSCameraDevice();
                    foreach (DataRow dr in datas.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                            _CSCameraDevice.Id = (Guid)dr["Id"];

                        if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                            _CSCameraDevice.DeviceName = Convert.ToString(dr["DeviceName"]);

                        if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                            _CSCameraDevice.IpAddress = Convert.ToString(dr["IpAddress"]);

                        if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                            _CSCameraDevice.Port = Convert.ToInt32(dr["Port"]);

                        if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                            _CSCameraDevice.UserName = Convert.ToString(dr["UserName"]);

                        if (dr["Password"] != null && dr["Password"] != DBNull.Value)
                            _CSCameraDevice.Password = Convert.ToString(dr["Password"]);

                        if (dr["TotalChanel"] != null && dr["TotalChanel"] != DBNull.Value)
                            _CSCameraDevice.TotalChanel = Convert.ToInt32(dr["TotalChanel"]);

                        if (dr["RtspUrl"] != null && dr["RtspUrl"] != DBNull.Value)
                            _CSCameraDevice.RtspUrl = Convert.ToString(dr["RtspUrl"]);

                        if (dr["RtspPort"] != null && dr["RtspPort"] != DBNull.Value)
                            _CSCameraDevice.RtspPort = Convert.ToInt32(dr["RtspPort"]);

                        if (dr["SnapShotUrl"] != null && dr["SnapShotUrl"] != DBNull.Value)
                            _CSCameraDevice.SnapShotUrl = Convert.ToString(dr["SnapShotUrl"]);

                        if (dr["SnapShotPort"] != null && dr["SnapShotPort"] != DBNull.Value)
                            _CSCameraDevice.SnapShotPort = Convert.ToInt32(dr["SnapShotPort"]);

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _CSCameraDevice.CreateUser = Convert.ToString(dr["CreateUser"]);

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _CSCameraDevice.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                        if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                            _CSCameraDevice.UpdateUser = Convert.ToString(dr["UpdateUser"]);

                        if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                            _CSCameraDevice.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _CSCameraDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);

                        if (dr["LocationName"] != null && dr["LocationName"] != DBNull.Value)
                            _CSCameraDevice.LocationName = Convert.ToString(dr["LocationName"]);


                        // Stops after the first row, so a condition matching many rows still
                        // yields a single object.
                        break;
                    }

                    return _CSCameraDevice;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the named columns and hands the table to the ToObject extension; an empty
        /// result returns null before ToObject is reached.
        /// </summary>
        public ElleDor.CSCameraDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Both the columns and the condition go into the text, and since alias A is
                // declared, the condition may use A.column.
                var dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[CSCameraDevice] A " + condition + @" ", parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.CSCameraDevice>();
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one device, giving all seventeen columns explicitly. Id is written from the
        /// object as it stands, and nothing here generates one. Returns true once ExecuteNonQuery
        /// finishes; a failure surfaces as an exception, not as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CSCameraDevice _CSCameraDevice)
        {
            try
            {
                // Parameters are alternating name and value entries in the same order as the
                // VALUES list. The two dates go through the data context's ConvertDateString,
                // while every other field is passed as its own value.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[CSCameraDevice](Id, DeviceName, IpAddress, Port, UserName, Password, TotalChanel, RtspUrl, RtspPort, SnapShotUrl, SnapShotPort, CreateUser, CreateDate, UpdateUser, UpdateDate, Inactive, LocationName) VALUES(@Id, @DeviceName, @IpAddress, @Port, @UserName, @Password, @TotalChanel, @RtspUrl, @RtspPort, @SnapShotUrl, @SnapShotPort, @CreateUser, @CreateDate, @UpdateUser, @UpdateDate, @Inactive, @LocationName)", new object[]{
                    "@Id",_CSCameraDevice.Id,
                    "@DeviceName",_CSCameraDevice.DeviceName,
                    "@IpAddress",_CSCameraDevice.IpAddress,
                    "@Port",_CSCameraDevice.Port,
                    "@UserName",_CSCameraDevice.UserName,
                    "@Password",_CSCameraDevice.Password,
                    "@TotalChanel",_CSCameraDevice.TotalChanel,
                    "@RtspUrl",_CSCameraDevice.RtspUrl,
                    "@RtspPort",_CSCameraDevice.RtspPort,
                    "@SnapShotUrl",_CSCameraDevice.SnapShotUrl,
                    "@SnapShotPort",_CSCameraDevice.SnapShotPort,
                    "@CreateUser",_CSCameraDevice.CreateUser,
                    "@CreateDate",_dataContext.ConvertDateString(_CSCameraDevice.CreateDate),
                    "@UpdateUser",_CSCameraDevice.UpdateUser,
                    "@UpdateDate",_dataContext.ConvertDateString(_CSCameraDevice.UpdateDate),
                    "@Inactive",_CSCameraDevice.Inactive,
                    "@LocationName",_CSCameraDevice.LocationName
                });

            }
            catch (Exception ex)
            {
                throw;
            }
            // Reached only when the insert did not throw.
            return true;
        }
        /// <summary>
        /// Inserts the list one device at a time through InsertOnSubmit. An empty list does
        /// nothing, and an exception on one item stops the loop, so later items are not tried.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CSCameraDevice> _CSCameraDevices)
        {
            foreach (var _CSCameraDevice in _CSCameraDevices)
            {
                this.InsertOnSubmit(schema, _CSCameraDevice);
            }
        }
        /// <summary>
        /// Rewrites every column except Id in the row whose Id matches the object's, including
        /// CreateUser and CreateDate, so whatever the object holds for those replaces the stored
        /// values. Returns the affected row count, which is 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, CSCameraDevice _CSCameraDevice)
        {
            try
            {
                // Id appears only in the WHERE clause, so this overload cannot change a row's key.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[CSCameraDevice] SET  DeviceName=@DeviceName, IpAddress=@IpAddress, Port=@Port, UserName=@UserName, Password=@Password, TotalChanel=@TotalChanel, RtspUrl=@RtspUrl, RtspPort=@RtspPort, SnapShotUrl=@SnapShotUrl, SnapShotPort=@SnapShotPort, CreateUser=@CreateUser, CreateDate=@CreateDate, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate, Inactive=@Inactive, LocationName=@LocationName WHERE Id=@Id ", new object[]{
                    "@DeviceName",_CSCameraDevice.DeviceName,
                    "@IpAddress",_CSCameraDevice.IpAddress,
                    "@Port",_CSCameraDevice.Port,
                    "@UserName",_CSCameraDevice.UserName,
                    "@Password",_CSCameraDevice.Password,
                    "@TotalChanel",_CSCameraDevice.TotalChanel,
                    "@RtspUrl",_CSCameraDevice.RtspUrl,
                    "@RtspPort",_CSCameraDevice.RtspPort,
                    "@SnapShotUrl",_CSCameraDevice.SnapShotUrl,
                    "@SnapShotPort",_CSCameraDevice.SnapShotPort,
                    "@CreateUser",_CSCameraDevice.CreateUser,
                    "@CreateDate",_dataContext.ConvertDateString(_CSCameraDevice.CreateDate),
                    "@UpdateUser",_CSCameraDevice.UpdateUser,
                    "@UpdateDate",_dataContext.ConvertDateString(_CSCameraDevice.UpdateDate),
                    "@Inactive",_CSCameraDevice.Inactive,
                    "@LocationName",_CSCameraDevice.LocationName,
                    "@Id",_CSCameraDevice.Id
                });
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the Id-based Update once per item and discards each row count, so an item with no
        /// matching row passes without notice; an exception stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CSCameraDevice> _CSCameraDevices)
        {
            foreach (var _CSCameraDevice in _CSCameraDevices)
            {
                this.Update(schema, _CSCameraDevice);
            }
        }
        /// <summary>
        /// Unlike the other Update, this one also sets Id and has no WHERE of its own. The
        /// condition text is appended straight after the SET list, so it must begin with WHERE to
        /// limit the rows. An empty condition applies the same values to every row of the table.
        /// </summary>
        public int Update(string schema, CSCameraDevice _CSCameraDevice, string condition)
        {
            try
            {
                // No alias A is declared in this statement, so the condition must name columns
                // bare. Placeholders inside the condition get no values, since only the seventeen
                // object fields are passed as parameters.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[CSCameraDevice] SET Id=@Id, DeviceName=@DeviceName, IpAddress=@IpAddress, Port=@Port, UserName=@UserName, Password=@Password, TotalChanel=@TotalChanel, RtspUrl=@RtspUrl, RtspPort=@RtspPort, SnapShotUrl=@SnapShotUrl, SnapShotPort=@SnapShotPort, CreateUser=@CreateUser, CreateDate=@CreateDate, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate, Inactive=@Inactive, LocationName=@LocationName " + condition + @" ", new object[]{
                    "@Id",_CSCameraDevice.Id,
                    "@DeviceName",_CSCameraDevice.DeviceName,
                    "@IpAddress",_CSCameraDevice.IpAddress,
                    "@Port",_CSCameraDevice.Port,
                    "@UserName",_CSCameraDevice.UserName,
                    "@Password",_CSCameraDevice.Password,
                    "@TotalChanel",_CSCameraDevice.TotalChanel,
                    "@RtspUrl",_CSCameraDevice.RtspUrl,
                    "@RtspPort",_CSCameraDevice.RtspPort,
                    "@SnapShotUrl",_CSCameraDevice.SnapShotUrl,
                    "@SnapShotPort",_CSCameraDevice.SnapShotPort,
                    "@CreateUser",_CSCameraDevice.CreateUser,
                    "@CreateDate",_dataContext.ConvertDateString(_CSCameraDevice.CreateDate),
                    "@UpdateUser",_CSCameraDevice.UpdateUser,
                    "@UpdateDate",_dataContext.ConvertDateString(_CSCameraDevice.UpdateDate),
                    "@Inactive",_CSCameraDevice.Inactive,
                    "@LocationName",_CSCameraDevice.LocationName
                });
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row with the given Id and returns the affected count, which is 0 when no row
        /// matches.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CSCameraDevice] WHERE Id=@Id", new object[]{"@Id",Id});
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the object's Id; its other fields play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, CSCameraDevice _CSCameraDevice)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CSCameraDevice] WHERE Id=@Id", new object[]{"@Id",_CSCameraDevice.Id});
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes every row the condition selects, with no alias A. The condition needs its own
        /// WHERE, and an empty condition deletes all rows of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CSCameraDevice] " + condition + @" ", parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each listed device by its Id through DeleteOnSubmit and ignores the row counts.
        /// An exception stops the loop, with the earlier deletions already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CSCameraDevice> _CSCameraDevices)
        {
            foreach (var _CSCameraDevice in _CSCameraDevices)
            {
                this.DeleteOnSubmit(schema, _CSCameraDevice);
            }
        }
    }
}
