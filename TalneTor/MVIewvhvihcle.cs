/*
 * Reads rows of the database view view_VHVihcle in a schema the caller names, through an injected
 * IDataContext, and returns them as a raw DataTable, as a list of view_VHVihcle objects or as one
 * object. Every method builds a SELECT string from the schema, the bracketed view name and, where
 * given, a condition written by the caller, then passes it with the parameters to GetData, or to
 * GetDataRows when a page is asked for. The methods that select every column copy each of the 50
 * view columns by hand into a new view_VHVihcle and skip DBNull values. The methods that take a
 * column list leave the mapping to the ToList and ToObject extensions. The only shared state is
 * the data context handed to the constructor.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewvhvihcle over a single data context; besides that reference it keeps no
    /// state between calls, so results depend only on the arguments and on what the context
    /// returns.
    /// </summary>
    public class MVIewvhvihcle : IVIewvhvihcle
    {
        /// <summary>
        /// Set once in the constructor and used by every query method. It is not checked for null,
        /// so a null context shows up as a NullReferenceException on the first query rather than at
        /// construction.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the reference it is given, and this class never disposes it, so the context must
        /// stay usable for as long as this object is used.
        /// </summary>
        public MVIewvhvihcle(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view, all columns and all rows, as an untyped DataTable. For schema
        /// "dbo" the text sent is SELECT * FROM dbo.[view_VHVihcle]. The schema is inserted exactly
        /// as passed, with a dot added, so a name that needs quoting must arrive already bracketed.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // Any exception from GetData reaches the caller unchanged; the bare throw rethrows it
            // with its original stack trace. The same holds in every method below.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + "." + "[view_VHVihcle]");
            }
            catch { throw; }
        }

        /// <summary>
        /// Same query as the one-argument overload, with condition appended after the view name and
        /// a space, and parameters forwarded to GetData. Nothing else is inserted before condition,
        /// so it must start with its own keyword, such as WHERE or ORDER BY, or be empty.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view gets no alias in this query, so a condition written for the A-aliased
                // methods below, naming columns as A.Column, does not fit here. For schema "dbo"
                // and condition "ORDER BY TenXe" the text sent is SELECT * FROM
                // dbo.[view_VHVihcle] ORDER BY TenXe.
                return _dataContext.GetData("SELECT * FROM " + schema + "." + "[view_VHVihcle] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Loads every row of the view and maps each one into a new view_VHVihcle by column name.
        /// Each read goes through the DataRow string indexer, which throws ArgumentException for a
        /// column the result does not contain, so dropping or renaming any of the 50 view columns
        /// makes this method fail on the first row.
        /// </summary>
        public List<view_VHVihcle> GetListObject(string schema)
        {
            try
            {
                // SELECT * matters here: the mapping below asks for all 50 columns by name, so a
                // narrower select list would make the indexer throw.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + "." + "[view_VHVihcle]");
                List<view_VHVihcle> view_VHVihcleList = new List<view_VHVihcle>();
                // Visits the rows in the order the table holds them. With zero rows the body never
                // runs and an empty list is returned, never null.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // A fresh object for every row, so a column skipped because it is DBNull keeps
                    // the property's initial value from view_VHVihcle, not a value carried over
                    // from the previous row.
                    view_VHVihcle view_VHVihcle = new view_VHVihcle();
                    // The DBNull.Value test is what lets SQL NULLs pass without error.
                    // Convert.ToString on DBNull would give an empty string, and the numeric, date
                    // and boolean conversions would throw InvalidCastException.
                    if (dataRow["BienSo"] != null && dataRow["BienSo"] != DBNull.Value)
                    {
                        view_VHVihcle.BienSo = Convert.ToString(dataRow["BienSo"]);
                    }

                    if (dataRow["TenXe"] != null && dataRow["TenXe"] != DBNull.Value)
                    {
                        view_VHVihcle.TenXe = Convert.ToString(dataRow["TenXe"]);
                    }

                    if (dataRow["NgayMua"] != null && dataRow["NgayMua"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime column value unchanged. If the
                        // column ever arrives as text, it is parsed with the current culture, so
                        // the same text can yield different dates on differently configured
                        // machines.
                        view_VHVihcle.NgayMua = Convert.ToDateTime(dataRow["NgayMua"]);
                    }

                    if (dataRow["SoKhung"] != null && dataRow["SoKhung"] != DBNull.Value)
                    {
                        view_VHVihcle.SoKhung = Convert.ToString(dataRow["SoKhung"]);
                    }

                    if (dataRow["SoMay"] != null && dataRow["SoMay"] != DBNull.Value)
                    {
                        view_VHVihcle.SoMay = Convert.ToString(dataRow["SoMay"]);
                    }

                    if (dataRow["DongCo"] != null && dataRow["DongCo"] != DBNull.Value)
                    {
                        view_VHVihcle.DongCo = Convert.ToString(dataRow["DongCo"]);
                    }

                    if (dataRow["SoChoNgoi"] != null && dataRow["SoChoNgoi"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a non-integer numeric value to the nearest whole
                        // number, ties to even, so 2.5 becomes 2 and 3.5 becomes 4. A value
                        // outside the Int32 range throws OverflowException, which aborts the whole
                        // list.
                        view_VHVihcle.SoChoNgoi = Convert.ToInt32(dataRow["SoChoNgoi"]);
                    }

                    if (dataRow["KLCCP"] != null && dataRow["KLCCP"] != DBNull.Value)
                    {
                        view_VHVihcle.KLCCP = Convert.ToInt32(dataRow["KLCCP"]);
                    }

                    if (dataRow["SoGiayDangKy"] != null && dataRow["SoGiayDangKy"] != DBNull.Value)
                    {
                        view_VHVihcle.SoGiayDangKy = Convert.ToString(dataRow["SoGiayDangKy"]);
                    }

                    if (dataRow["GiaTriGiayDangKy"] != null && dataRow["GiaTriGiayDangKy"] != DBNull.Value)
                    {
                        view_VHVihcle.GiaTriGiayDangKy = Convert.ToDateTime(dataRow["GiaTriGiayDangKy"]);
                    }

                    if (dataRow["IsCoThoiHan"] != null && dataRow["IsCoThoiHan"] != DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bit column directly and turns any nonzero
                        // number into true. A string must read True or False, ignoring case, or a
                        // FormatException is thrown.
                        view_VHVihcle.IsCoThoiHan = Convert.ToBoolean(dataRow["IsCoThoiHan"]);
                    }

                    if (dataRow["NgayCapGiay"] != null && dataRow["NgayCapGiay"] != DBNull.Value)
                    {
                        view_VHVihcle.NgayCapGiay = Convert.ToDateTime(dataRow["NgayCapGiay"]);
                    }

                    if (dataRow["NoiCap"] != null && dataRow["NoiCap"] != DBNull.Value)
                    {
                        view_VHVihcle.NoiCap = Convert.ToString(dataRow["NoiCap"]);
                    }

                    if (dataRow["MaDangKiem"] != null && dataRow["MaDangKiem"] != DBNull.Value)
                    {
                        view_VHVihcle.MaDangKiem = Convert.ToString(dataRow["MaDangKiem"]);
                    }

                    if (dataRow["HanDangKiem"] != null && dataRow["HanDangKiem"] != DBNull.Value)
                    {
                        view_VHVihcle.HanDangKiem = Convert.ToDateTime(dataRow["HanDangKiem"]);
                    }

                    if (dataRow["FK_VihcleType"] != null && dataRow["FK_VihcleType"] != DBNull.Value)
                    {
                        // Only the key is copied here. The matching name comes as its own column,
                        // VihcleTypeName, read further down; this class makes no lookup of its
                        // own.
                        view_VHVihcle.FK_VihcleType = Convert.ToInt32(dataRow["FK_VihcleType"]);
                    }

                    if (dataRow["ETCTag"] != null && dataRow["ETCTag"] != DBNull.Value)
                    {
                        view_VHVihcle.ETCTag = Convert.ToString(dataRow["ETCTag"]);
                    }

                    if (dataRow["FK_Status"] != null && dataRow["FK_Status"] != DBNull.Value)
                    {
                        view_VHVihcle.FK_Status = Convert.ToInt32(dataRow["FK_Status"]);
                    }

                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                    {
                        view_VHVihcle.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                    }

                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                    {
                        view_VHVihcle.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                    }

                    if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                    {
                        view_VHVihcle.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                    }

                    if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                    {
                        view_VHVihcle.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                    }

                    if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
                    {
                        view_VHVihcle.Note = Convert.ToString(dataRow["Note"]);
                    }

                    if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                    {
                        // If the property is a non-nullable bool, a NULL here and a stored false
                        // both end as false, and the two cannot be told apart afterwards.
                        view_VHVihcle.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                    }

                    if (dataRow["VihcleTypeName"] != null && dataRow["VihcleTypeName"] != DBNull.Value)
                    {
                        view_VHVihcle.VihcleTypeName = Convert.ToString(dataRow["VihcleTypeName"]);
                    }

                    if (dataRow["ResourceKey"] != null && dataRow["ResourceKey"] != DBNull.Value)
                    {
                        view_VHVihcle.ResourceKey = Convert.ToString(dataRow["ResourceKey"]);
                    }

                    if (dataRow["ResourceKeyAlt"] != null && dataRow["ResourceKeyAlt"] != DBNull.Value)
                    {
                        view_VHVihcle.ResourceKeyAlt = Convert.ToString(dataRow["ResourceKeyAlt"]);
                    }

                    if (dataRow["StatusName"] != null && dataRow["StatusName"] != DBNull.Value)
                    {
                        view_VHVihcle.StatusName = Convert.ToString(dataRow["StatusName"]);
                    }

                    if (dataRow["IsReady"] != null && dataRow["IsReady"] != DBNull.Value)
                    {
                        view_VHVihcle.IsReady = Convert.ToBoolean(dataRow["IsReady"]);
                    }

                    if (dataRow["StatusColor"] != null && dataRow["StatusColor"] != DBNull.Value)
                    {
                        view_VHVihcle.StatusColor = Convert.ToString(dataRow["StatusColor"]);
                    }

                    if (dataRow["CREFullName"] != null && dataRow["CREFullName"] != DBNull.Value)
                    {
                        view_VHVihcle.CREFullName = Convert.ToString(dataRow["CREFullName"]);
                    }

                    if (dataRow["MODFullName"] != null && dataRow["MODFullName"] != DBNull.Value)
                    {
                        view_VHVihcle.MODFullName = Convert.ToString(dataRow["MODFullName"]);
                    }

                    if (dataRow["GroupName"] != null && dataRow["GroupName"] != DBNull.Value)
                    {
                        view_VHVihcle.GroupName = Convert.ToString(dataRow["GroupName"]);
                    }

                    if (dataRow["GroupKey"] != null && dataRow["GroupKey"] != DBNull.Value)
                    {
                        view_VHVihcle.GroupKey = Convert.ToString(dataRow["GroupKey"]);
                    }

                    if (dataRow["FK_Group"] != null && dataRow["FK_Group"] != DBNull.Value)
                    {
                        view_VHVihcle.FK_Group = Convert.ToInt32(dataRow["FK_Group"]);
                    }

                    if (dataRow["ApiId"] != null && dataRow["ApiId"] != DBNull.Value)
                    {
                        view_VHVihcle.ApiId = Convert.ToString(dataRow["ApiId"]);
                    }

                    if (dataRow["FuelSensor"] != null && dataRow["FuelSensor"] != DBNull.Value)
                    {
                        view_VHVihcle.FuelSensor = Convert.ToBoolean(dataRow["FuelSensor"]);
                    }

                    if (dataRow["ConsumedFuel"] != null && dataRow["ConsumedFuel"] != DBNull.Value)
                    {
                        // Convert.ToDecimal keeps a decimal column exact. A floating-point column
                        // is converted with rounding to decimal, so its trailing digits can differ
                        // from the stored double.
                        view_VHVihcle.ConsumedFuel = Convert.ToDecimal(dataRow["ConsumedFuel"]);
                    }

                    if (dataRow["API_Lat"] != null && dataRow["API_Lat"] != DBNull.Value)
                    {
                        // Coordinates are kept as strings. A numeric column would be rendered by
                        // Convert.ToString with the current culture, so the decimal separator
                        // could be a comma on some machines.
                        view_VHVihcle.API_Lat = Convert.ToString(dataRow["API_Lat"]);
                    }

                    if (dataRow["API_Lng"] != null && dataRow["API_Lng"] != DBNull.Value)
                    {
                        view_VHVihcle.API_Lng = Convert.ToString(dataRow["API_Lng"]);
                    }

                    if (dataRow["API_Angle"] != null && dataRow["API_Angle"] != DBNull.Value)
                    {
                        // Same Int32 rounding and overflow rule as SoChoNgoi: a stored 89.5
                        // becomes 90 and a stored 90.5 also becomes 90.
                        view_VHVihcle.API_Angle = Convert.ToInt32(dataRow["API_Angle"]);
                    }

                    if (dataRow["API_IsStop"] != null && dataRow["API_IsStop"] != DBNull.Value)
                    {
                        view_VHVihcle.API_IsStop = Convert.ToBoolean(dataRow["API_IsStop"]);
                    }

                    if (dataRow["API_DriverName"] != null && dataRow["API_DriverName"] != DBNull.Value)
                    {
                        view_VHVihcle.API_DriverName = Convert.ToString(dataRow["API_DriverName"]);
                    }

                    if (dataRow["API_License"] != null && dataRow["API_License"] != DBNull.Value)
                    {
                        view_VHVihcle.API_License = Convert.ToString(dataRow["API_License"]);
                    }

                    if (dataRow["API_TripKm"] != null && dataRow["API_TripKm"] != DBNull.Value)
                    {
                        view_VHVihcle.API_TripKm = Convert.ToDecimal(dataRow["API_TripKm"]);
                    }

                    if (dataRow["API_Speed"] != null && dataRow["API_Speed"] != DBNull.Value)
                    {
                        view_VHVihcle.API_Speed = Convert.ToInt32(dataRow["API_Speed"]);
                    }

                    if (dataRow["API_Address"] != null && dataRow["API_Address"] != DBNull.Value)
                    {
                        view_VHVihcle.API_Address = Convert.ToString(dataRow["API_Address"]);
                    }

                    if (dataRow["API_LastCheck"] != null && dataRow["API_LastCheck"] != DBNull.Value)
                    {
                        // Read as a DateTime exactly as the view returns it; no time zone
                        // conversion is applied here.
                        view_VHVihcle.API_LastCheck = Convert.ToDateTime(dataRow["API_LastCheck"]);
                    }

                    if (dataRow["TodayTasks"] != null && dataRow["TodayTasks"] != DBNull.Value)
                    {
                        view_VHVihcle.TodayTasks = Convert.ToInt32(dataRow["TodayTasks"]);
                    }

                    if (dataRow["TenXeBienSo"] != null && dataRow["TenXeBienSo"] != DBNull.Value)
                    {
                        view_VHVihcle.TenXeBienSo = Convert.ToString(dataRow["TenXeBienSo"]);
                    }

                    // Added only after all 50 columns are read. A conversion failure in any column
                    // therefore throws out of the method and returns no list at all, rather than a
                    // list with a half-filled object.
                    view_VHVihcleList.Add(view_VHVihcle);
                }
                // Rows keep the query's order. Without an ORDER BY, that order is left to the
                // database and can change between calls.
                return view_VHVihcleList;
            }
            catch { throw; }
        }

        /// <summary>
        /// Same mapping as the one-argument GetListObject, but the view is aliased A and condition
        /// is appended after the alias, so it can name columns as A.Column. The parameters go to
        /// GetData with the query text.
        /// </summary>
        public List<view_VHVihcle> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* keeps exactly the view's columns in the result even if condition adds joins,
                // and the mapping below needs all of them. For schema "dbo" and condition "ORDER
                // BY A.BienSo" the text sent is SELECT A.* FROM dbo.[view_VHVihcle] A ORDER BY
                // A.BienSo.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + "." + "[view_VHVihcle] A " + condition, parameters);
                List<view_VHVihcle> view_VHVihcleList = new List<view_VHVihcle>();
                // A condition that matches nothing gives an empty list, as in the unfiltered
                // overload.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    view_VHVihcle view_VHVihcle = new view_VHVihcle();
                    // Same column-by-column rules as above: NULL leaves the property untouched,
                    // and a column missing from the result throws ArgumentException.
                    if (dataRow["BienSo"] != null && dataRow["BienSo"] != DBNull.Value)
                    {
                        view_VHVihcle.BienSo = Convert.ToString(dataRow["BienSo"]);
                    }

                    if (dataRow["TenXe"] != null && dataRow["TenXe"] != DBNull.Value)
                    {
                        view_VHVihcle.TenXe = Convert.ToString(dataRow["TenXe"]);
                    }

                    if (dataRow["NgayMua"] != null && dataRow["NgayMua"] != DBNull.Value)
                    {
                        view_VHVihcle.NgayMua = Convert.ToDateTime(dataRow["NgayMua"]);
                    }

                    if (dataRow["SoKhung"] != null && dataRow["SoKhung"] != DBNull.Value)
                    {
                        view_VHVihcle.SoKhung = Convert.ToString(dataRow["SoKhung"]);
                    }

                    if (dataRow["SoMay"] != null && dataRow["SoMay"] != DBNull.Value)
                    {
                        view_VHVihcle.SoMay = Convert.ToString(dataRow["SoMay"]);
                    }

                    if (dataRow["DongCo"] != null && dataRow["DongCo"] != DBNull.Value)
                    {
                        view_VHVihcle.DongCo = Convert.ToString(dataRow["DongCo"]);
                    }

                    if (dataRow["SoChoNgoi"] != null && dataRow["SoChoNgoi"] != DBNull.Value)
                    {
                        view_VHVihcle.SoChoNgoi = Convert.ToInt32(dataRow["SoChoNgoi"]);
                    }

                    if (dataRow["KLCCP"] != null && dataRow["KLCCP"] != DBNull.Value)
                    {
                        view_VHVihcle.KLCCP = Convert.ToInt32(dataRow["KLCCP"]);
                    }

                    if (dataRow["SoGiayDangKy"] != null && dataRow["SoGiayDangKy"] != DBNull.Value)
                    {
                        view_VHVihcle.SoGiayDangKy = Convert.ToString(dataRow["SoGiayDangKy"]);
                    }

                    if (dataRow["GiaTriGiayDangKy"] != null && dataRow["GiaTriGiayDangKy"] != DBNull.Value)
                    {
                        // A date string stored here would be parsed with the current culture; a
                        // DateTime column is taken as is.
                        view_VHVihcle.GiaTriGiayDangKy = Convert.ToDateTime(dataRow["GiaTriGiayDangKy"]);
                    }

                    if (dataRow["IsCoThoiHan"] != null && dataRow["IsCoThoiHan"] != DBNull.Value)
                    {
                        // Converted with the same Convert.ToBoolean rules: 0 gives false, any
                        // other number gives true.
                        view_VHVihcle.IsCoThoiHan = Convert.ToBoolean(dataRow["IsCoThoiHan"]);
                    }

                    if (dataRow["NgayCapGiay"] != null && dataRow["NgayCapGiay"] != DBNull.Value)
                    {
                        view_VHVihcle.NgayCapGiay = Convert.ToDateTime(dataRow["NgayCapGiay"]);
                    }

                    if (dataRow["NoiCap"] != null && dataRow["NoiCap"] != DBNull.Value)
                    {
                        view_VHVihcle.NoiCap = Convert.ToString(dataRow["NoiCap"]);
                    }

                    if (dataRow["MaDangKiem"] != null && dataRow["MaDangKiem"] != DBNull.Value)
                    {
                        view_VHVihcle.MaDangKiem = Convert.ToString(dataRow["MaDangKiem"]);
                    }

                    if (dataRow["HanDangKiem"] != null && dataRow["HanDangKiem"] != DBNull.Value)
                    {
                        view_VHVihcle.HanDangKiem = Convert.ToDateTime(dataRow["HanDangKiem"]);
                    }

                    if (dataRow["FK_VihcleType"] != null && dataRow["FK_VihcleType"] != DBNull.Value)
                    {
                        view_VHVihcle.FK_VihcleType = Convert.ToInt32(dataRow["FK_VihcleType"]);
                    }

                    if (dataRow["ETCTag"] != null && dataRow["ETCTag"] != DBNull.Value)
                    {
                        view_VHVihcle.ETCTag = Convert.ToString(dataRow["ETCTag"]);
                    }

                    if (dataRow["FK_Status"] != null && dataRow["FK_Status"] != DBNull.Value)
                    {
                        // Only the key is copied here. StatusName, StatusColor and IsReady come as
                        // separate columns further down and are filled independently, each with
                        // its own NULL check.
                        view_VHVihcle.FK_Status = Convert.ToInt32(dataRow["FK_Status"]);
                    }

                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                    {
                        view_VHVihcle.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                    }

                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                    {
                        view_VHVihcle.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                    }

                    if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                    {
                        view_VHVihcle.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                    }

                    if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                    {
                        view_VHVihcle.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                    }

                    if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
                    {
                        view_VHVihcle.Note = Convert.ToString(dataRow["Note"]);
                    }

                    if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                    {
                        // If the property is a non-nullable bool, a NULL and a stored false both
                        // end as false.
                        view_VHVihcle.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                    }

                    if (dataRow["VihcleTypeName"] != null && dataRow["VihcleTypeName"] != DBNull.Value)
                    {
                        view_VHVihcle.VihcleTypeName = Convert.ToString(dataRow["VihcleTypeName"]);
                    }

                    if (dataRow["ResourceKey"] != null && dataRow["ResourceKey"] != DBNull.Value)
                    {
                        view_VHVihcle.ResourceKey = Convert.ToString(dataRow["ResourceKey"]);
                    }

                    if (dataRow["ResourceKeyAlt"] != null && dataRow["ResourceKeyAlt"] != DBNull.Value)
                    {
                        view_VHVihcle.ResourceKeyAlt = Convert.ToString(dataRow["ResourceKeyAlt"]);
                    }

                    if (dataRow["StatusName"] != null && dataRow["StatusName"] != DBNull.Value)
                    {
                        view_VHVihcle.StatusName = Convert.ToString(dataRow["StatusName"]);
                    }

                    if (dataRow["IsReady"] != null && dataRow["IsReady"] != DBNull.Value)
                    {
                        view_VHVihcle.IsReady = Convert.ToBoolean(dataRow["IsReady"]);
                    }

                    if (dataRow["StatusColor"] != null && dataRow["StatusColor"] != DBNull.Value)
                    {
                        view_VHVihcle.StatusColor = Convert.ToString(dataRow["StatusColor"]);
                    }

                    if (dataRow["CREFullName"] != null && dataRow["CREFullName"] != DBNull.Value)
                    {
                        view_VHVihcle.CREFullName = Convert.ToString(dataRow["CREFullName"]);
                    }

                    if (dataRow["MODFullName"] != null && dataRow["MODFullName"] != DBNull.Value)
                    {
                        view_VHVihcle.MODFullName = Convert.ToString(dataRow["MODFullName"]);
                    }

                    if (dataRow["GroupName"] != null && dataRow["GroupName"] != DBNull.Value)
                    {
                        view_VHVihcle.GroupName = Convert.ToString(dataRow["GroupName"]);
                    }

                    if (dataRow["GroupKey"] != null && dataRow["GroupKey"] != DBNull.Value)
                    {
                        view_VHVihcle.GroupKey = Convert.ToString(dataRow["GroupKey"]);
                    }

                    if (dataRow["FK_Group"] != null && dataRow["FK_Group"] != DBNull.Value)
                    {
                        view_VHVihcle.FK_Group = Convert.ToInt32(dataRow["FK_Group"]);
                    }

                    if (dataRow["ApiId"] != null && dataRow["ApiId"] != DBNull.Value)
                    {
                        view_VHVihcle.ApiId = Convert.ToString(dataRow["ApiId"]);
                    }

                    if (dataRow["FuelSensor"] != null && dataRow["FuelSensor"] != DBNull.Value)
                    {
                        view_VHVihcle.FuelSensor = Convert.ToBoolean(dataRow["FuelSensor"]);
                    }

                    if (dataRow["ConsumedFuel"] != null && dataRow["ConsumedFuel"] != DBNull.Value)
                    {
                        // Decimal conversion as above: exact from a decimal column, rounded from a
                        // floating-point one.
                        view_VHVihcle.ConsumedFuel = Convert.ToDecimal(dataRow["ConsumedFuel"]);
                    }

                    if (dataRow["API_Lat"] != null && dataRow["API_Lat"] != DBNull.Value)
                    {
                        view_VHVihcle.API_Lat = Convert.ToString(dataRow["API_Lat"]);
                    }

                    if (dataRow["API_Lng"] != null && dataRow["API_Lng"] != DBNull.Value)
                    {
                        view_VHVihcle.API_Lng = Convert.ToString(dataRow["API_Lng"]);
                    }

                    if (dataRow["API_Angle"] != null && dataRow["API_Angle"] != DBNull.Value)
                    {
                        view_VHVihcle.API_Angle = Convert.ToInt32(dataRow["API_Angle"]);
                    }

                    if (dataRow["API_IsStop"] != null && dataRow["API_IsStop"] != DBNull.Value)
                    {
                        view_VHVihcle.API_IsStop = Convert.ToBoolean(dataRow["API_IsStop"]);
                    }

                    if (dataRow["API_DriverName"] != null && dataRow["API_DriverName"] != DBNull.Value)
                    {
                        view_VHVihcle.API_DriverName = Convert.ToString(dataRow["API_DriverName"]);
                    }

                    if (dataRow["API_License"] != null && dataRow["API_License"] != DBNull.Value)
                    {
                        view_VHVihcle.API_License = Convert.ToString(dataRow["API_License"]);
                    }

                    if (dataRow["API_TripKm"] != null && dataRow["API_TripKm"] != DBNull.Value)
                    {
                        // Same decimal rule as ConsumedFuel: exact from a decimal column, rounded
                        // from a floating-point one.
                        view_VHVihcle.API_TripKm = Convert.ToDecimal(dataRow["API_TripKm"]);
                    }

                    if (dataRow["API_Speed"] != null && dataRow["API_Speed"] != DBNull.Value)
                    {
                        // Int32 conversion rounds ties to even and throws OverflowException beyond
                        // the Int32 range, failing the whole call.
                        view_VHVihcle.API_Speed = Convert.ToInt32(dataRow["API_Speed"]);
                    }

                    if (dataRow["API_Address"] != null && dataRow["API_Address"] != DBNull.Value)
                    {
                        view_VHVihcle.API_Address = Convert.ToString(dataRow["API_Address"]);
                    }

                    if (dataRow["API_LastCheck"] != null && dataRow["API_LastCheck"] != DBNull.Value)
                    {
                        view_VHVihcle.API_LastCheck = Convert.ToDateTime(dataRow["API_LastCheck"]);
                    }

                    if (dataRow["TodayTasks"] != null && dataRow["TodayTasks"] != DBNull.Value)
                    {
                        view_VHVihcle.TodayTasks = Convert.ToInt32(dataRow["TodayTasks"]);
                    }

                    if (dataRow["TenXeBienSo"] != null && dataRow["TenXeBienSo"] != DBNull.Value)
                    {
                        view_VHVihcle.TenXeBienSo = Convert.ToString(dataRow["TenXeBienSo"]);
                    }

                    // Added only after every column converts, so one bad value fails the call
                    // rather than yielding a partial object.
                    view_VHVihcleList.Add(view_VHVihcle);
                }
                // Returned in the order set by the condition, or in the database's own order if
                // the condition has no ORDER BY.
                return view_VHVihcleList;
            }
            catch { throw; }
        }

        /// <summary>
        /// Selects only the given columns, for example "A.BienSo, A.TenXe", and leaves the mapping
        /// to the ToList extension rather than the per-column code above. Because no column is read
        /// by name here, the result need not contain all 50 view columns. The column list is
        /// inserted as passed, so it must be valid SQL and may use the alias A.
        /// </summary>
        public List<view_VHVihcle> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or below reads the whole filtered result through GetData,
                // whatever skip is. Take 0 with skip 40 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + "." + "[view_VHVihcle] A " + condition, parameters);
                }
                else
                {
                    // A positive take pages through GetDataRows, and skip comes before take in its
                    // arguments: take 20 with skip 40 calls GetDataRows(sql, 40, 20, parameters).
                    // How the page is cut out is decided by the context method, not here.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + "." + "[view_VHVihcle] A " + condition, skip, take, parameters);
                }
                // The table, whether the full result or a page, is turned into the list by the
                // ToList extension, which decides how column names meet properties and what an
                // empty table yields.
                return dataTable.ToList<view_VHVihcle>();
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns only the first row of the filtered query as a view_VHVihcle, or null when
        /// nothing matches. Any further matching rows are still read into the table but ignored, so
        /// the condition must narrow or order the rows if a particular one is wanted.
        /// </summary>
        public view_VHVihcle GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The same A.* query as the filtered GetListObject, so all 50 columns the mapping
                // needs are present.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + "." + "[view_VHVihcle] A " + condition, parameters);

                // Zero rows returns null here, unlike the list methods, which return an empty
                // list; callers must check for null.
                if (dataTable.Rows.Count > 0)
                {
                    // Created once, before the loop, because at most one row is mapped into it.
                    view_VHVihcle view_VHVihcle = new view_VHVihcle();
                    // The loop body runs at most once because of the break at its end; the loop is
                    // only a way to reach the first row.
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        // Same mapping rules as the list methods: NULL columns are skipped, and a
                        // column missing from the result throws ArgumentException.
                        if (dataRow["BienSo"] != null && dataRow["BienSo"] != DBNull.Value)
                        {
                            view_VHVihcle.BienSo = Convert.ToString(dataRow["BienSo"]);
                        }

                        if (dataRow["TenXe"] != null && dataRow["TenXe"] != DBNull.Value)
                        {
                            view_VHVihcle.TenXe = Convert.ToString(dataRow["TenXe"]);
                        }

                        if (dataRow["NgayMua"] != null && dataRow["NgayMua"] != DBNull.Value)
                        {
                            view_VHVihcle.NgayMua = Convert.ToDateTime(dataRow["NgayMua"]);
                        }

                        if (dataRow["SoKhung"] != null && dataRow["SoKhung"] != DBNull.Value)
                        {
                            view_VHVihcle.SoKhung = Convert.ToString(dataRow["SoKhung"]);
                        }

                        if (dataRow["SoMay"] != null && dataRow["SoMay"] != DBNull.Value)
                        {
                            view_VHVihcle.SoMay = Convert.ToString(dataRow["SoMay"]);
                        }

                        if (dataRow["DongCo"] != null && dataRow["DongCo"] != DBNull.Value)
                        {
                            view_VHVihcle.DongCo = Convert.ToString(dataRow["DongCo"]);
                        }

                        if (dataRow["SoChoNgoi"] != null && dataRow["SoChoNgoi"] != DBNull.Value)
                        {
                            view_VHVihcle.SoChoNgoi = Convert.ToInt32(dataRow["SoChoNgoi"]);
                        }

                        if (dataRow["KLCCP"] != null && dataRow["KLCCP"] != DBNull.Value)
                        {
                            view_VHVihcle.KLCCP = Convert.ToInt32(dataRow["KLCCP"]);
                        }

                        if (dataRow["SoGiayDangKy"] != null && dataRow["SoGiayDangKy"] != DBNull.Value)
                        {
                            view_VHVihcle.SoGiayDangKy = Convert.ToString(dataRow["SoGiayDangKy"]);
                        }

                        if (dataRow["GiaTriGiayDangKy"] != null && dataRow["GiaTriGiayDangKy"] != DBNull.Value)
                        {
                            // A DateTime column is copied unchanged; text would be parsed with the
                            // current culture.
                            view_VHVihcle.GiaTriGiayDangKy = Convert.ToDateTime(dataRow["GiaTriGiayDangKy"]);
                        }

                        if (dataRow["IsCoThoiHan"] != null && dataRow["IsCoThoiHan"] != DBNull.Value)
                        {
                            view_VHVihcle.IsCoThoiHan = Convert.ToBoolean(dataRow["IsCoThoiHan"]);
                        }

                        if (dataRow["NgayCapGiay"] != null && dataRow["NgayCapGiay"] != DBNull.Value)
                        {
                            view_VHVihcle.NgayCapGiay = Convert.ToDateTime(dataRow["NgayCapGiay"]);
                        }

                        if (dataRow["NoiCap"] != null && dataRow["NoiCap"] != DBNull.Value)
                        {
                            view_VHVihcle.NoiCap = Convert.ToString(dataRow["NoiCap"]);
                        }

                        if (dataRow["MaDangKiem"] != null && dataRow["MaDangKiem"] != DBNull.Value)
                        {
                            view_VHVihcle.MaDangKiem = Convert.ToString(dataRow["MaDangKiem"]);
                        }

                        if (dataRow["HanDangKiem"] != null && dataRow["HanDangKiem"] != DBNull.Value)
                        {
                            view_VHVihcle.HanDangKiem = Convert.ToDateTime(dataRow["HanDangKiem"]);
                        }

                        if (dataRow["FK_VihcleType"] != null && dataRow["FK_VihcleType"] != DBNull.Value)
                        {
                            view_VHVihcle.FK_VihcleType = Convert.ToInt32(dataRow["FK_VihcleType"]);
                        }

                        if (dataRow["ETCTag"] != null && dataRow["ETCTag"] != DBNull.Value)
                        {
                            view_VHVihcle.ETCTag = Convert.ToString(dataRow["ETCTag"]);
                        }

                        if (dataRow["FK_Status"] != null && dataRow["FK_Status"] != DBNull.Value)
                        {
                            // Copied through Convert.ToInt32, so a fractional value rounds to even
                            // and an out-of-range value throws.
                            view_VHVihcle.FK_Status = Convert.ToInt32(dataRow["FK_Status"]);
                        }

                        if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                        {
                            view_VHVihcle.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                        }

                        if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                        {
                            view_VHVihcle.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                        }

                        if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                        {
                            view_VHVihcle.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                        }

                        if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                        {
                            view_VHVihcle.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                        }

                        if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
                        {
                            view_VHVihcle.Note = Convert.ToString(dataRow["Note"]);
                        }

                        if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                        {
                            view_VHVihcle.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                        }

                        if (dataRow["VihcleTypeName"] != null && dataRow["VihcleTypeName"] != DBNull.Value)
                        {
                            view_VHVihcle.VihcleTypeName = Convert.ToString(dataRow["VihcleTypeName"]);
                        }

                        if (dataRow["ResourceKey"] != null && dataRow["ResourceKey"] != DBNull.Value)
                        {
                            view_VHVihcle.ResourceKey = Convert.ToString(dataRow["ResourceKey"]);
                        }

                        if (dataRow["ResourceKeyAlt"] != null && dataRow["ResourceKeyAlt"] != DBNull.Value)
                        {
                            view_VHVihcle.ResourceKeyAlt = Convert.ToString(dataRow["ResourceKeyAlt"]);
                        }

                        if (dataRow["StatusName"] != null && dataRow["StatusName"] != DBNull.Value)
                        {
                            view_VHVihcle.StatusName = Convert.ToString(dataRow["StatusName"]);
                        }

                        if (dataRow["IsReady"] != null && dataRow["IsReady"] != DBNull.Value)
                        {
                            // Uses the Convert.ToBoolean rules: nonzero numbers give true, and
                            // strings other than True or False throw FormatException.
                            view_VHVihcle.IsReady = Convert.ToBoolean(dataRow["IsReady"]);
                        }

                        if (dataRow["StatusColor"] != null && dataRow["StatusColor"] != DBNull.Value)
                        {
                            view_VHVihcle.StatusColor = Convert.ToString(dataRow["StatusColor"]);
                        }

                        if (dataRow["CREFullName"] != null && dataRow["CREFullName"] != DBNull.Value)
                        {
                            view_VHVihcle.CREFullName = Convert.ToString(dataRow["CREFullName"]);
                        }

                        if (dataRow["MODFullName"] != null && dataRow["MODFullName"] != DBNull.Value)
                        {
                            view_VHVihcle.MODFullName = Convert.ToString(dataRow["MODFullName"]);
                        }

                        if (dataRow["GroupName"] != null && dataRow["GroupName"] != DBNull.Value)
                        {
                            view_VHVihcle.GroupName = Convert.ToString(dataRow["GroupName"]);
                        }

                        if (dataRow["GroupKey"] != null && dataRow["GroupKey"] != DBNull.Value)
                        {
                            view_VHVihcle.GroupKey = Convert.ToString(dataRow["GroupKey"]);
                        }

                        if (dataRow["FK_Group"] != null && dataRow["FK_Group"] != DBNull.Value)
                        {
                            view_VHVihcle.FK_Group = Convert.ToInt32(dataRow["FK_Group"]);
                        }

                        if (dataRow["ApiId"] != null && dataRow["ApiId"] != DBNull.Value)
                        {
                            view_VHVihcle.ApiId = Convert.ToString(dataRow["ApiId"]);
                        }

                        if (dataRow["FuelSensor"] != null && dataRow["FuelSensor"] != DBNull.Value)
                        {
                            view_VHVihcle.FuelSensor = Convert.ToBoolean(dataRow["FuelSensor"]);
                        }

                        if (dataRow["ConsumedFuel"] != null && dataRow["ConsumedFuel"] != DBNull.Value)
                        {
                            view_VHVihcle.ConsumedFuel = Convert.ToDecimal(dataRow["ConsumedFuel"]);
                        }

                        if (dataRow["API_Lat"] != null && dataRow["API_Lat"] != DBNull.Value)
                        {
                            view_VHVihcle.API_Lat = Convert.ToString(dataRow["API_Lat"]);
                        }

                        if (dataRow["API_Lng"] != null && dataRow["API_Lng"] != DBNull.Value)
                        {
                            view_VHVihcle.API_Lng = Convert.ToString(dataRow["API_Lng"]);
                        }

                        if (dataRow["API_Angle"] != null && dataRow["API_Angle"] != DBNull.Value)
                        {
                            // Int32 conversion: a stored 45.5 becomes 46, not 45, since ties round
                            // to even.
                            view_VHVihcle.API_Angle = Convert.ToInt32(dataRow["API_Angle"]);
                        }

                        if (dataRow["API_IsStop"] != null && dataRow["API_IsStop"] != DBNull.Value)
                        {
                            view_VHVihcle.API_IsStop = Convert.ToBoolean(dataRow["API_IsStop"]);
                        }

                        if (dataRow["API_DriverName"] != null && dataRow["API_DriverName"] != DBNull.Value)
                        {
                            view_VHVihcle.API_DriverName = Convert.ToString(dataRow["API_DriverName"]);
                        }

                        if (dataRow["API_License"] != null && dataRow["API_License"] != DBNull.Value)
                        {
                            view_VHVihcle.API_License = Convert.ToString(dataRow["API_License"]);
                        }

                        if (dataRow["API_TripKm"] != null && dataRow["API_TripKm"] != DBNull.Value)
                        {
                            // Decimal conversion keeps a decimal column exact; a floating-point
                            // source is rounded on the way.
                            view_VHVihcle.API_TripKm = Convert.ToDecimal(dataRow["API_TripKm"]);
                        }

                        if (dataRow["API_Speed"] != null && dataRow["API_Speed"] != DBNull.Value)
                        {
                            view_VHVihcle.API_Speed = Convert.ToInt32(dataRow["API_Speed"]);
                        }

                        if (dataRow["API_Address"] != null && dataRow["API_Address"] != DBNull.Value)
                        {
                            view_VHVihcle.API_Address = Convert.ToString(dataRow["API_Address"]);
                        }

                        if (dataRow["API_LastCheck"] != null && dataRow["API_LastCheck"] != DBNull.Value)
                        {
                            view_VHVihcle.API_LastCheck = Convert.ToDateTime(dataRow["API_LastCheck"]);
                        }

                        if (dataRow["TodayTasks"] != null && dataRow["TodayTasks"] != DBNull.Value)
                        {
                            // Int32 conversion as above; a NULL leaves the property's initial
                            // value.
                            view_VHVihcle.TodayTasks = Convert.ToInt32(dataRow["TodayTasks"]);
                        }

                        if (dataRow["TenXeBienSo"] != null && dataRow["TenXeBienSo"] != DBNull.Value)
                        {
                            view_VHVihcle.TenXeBienSo = Convert.ToString(dataRow["TenXeBienSo"]);
                        }

                        // Stops after the first row. With three matching rows, only the first is
                        // mapped and the other two are dropped.
                        break;
                    }
                    // Reached only when at least one row existed, so the returned object is never
                    // null on this path.
                    return view_VHVihcle;
                }
                // Reached only for an empty result; a query failure throws instead of returning
                // null.
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Like GetObject, but selects only the given columns and maps through the ToObject
        /// extension, so the column list need not cover every property. It returns null when no row
        /// matches. Which row ToObject uses when several match is up to that extension.
        /// </summary>
        public view_VHVihcle GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Query text as in GetListObjectLimit but without paging: the whole filtered
                // result is read, even though at most one object is returned.
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + "." + "[view_VHVihcle] A " + condition, parameters);

                // The row count is checked here, so ToObject is only called on a table with at
                // least one row, and an empty result gives null rather than reaching the
                // extension.
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<view_VHVihcle>();
                }
                return null;
            }
            catch { throw; }
        }
    }
}
