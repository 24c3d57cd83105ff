/*
 * Reads rows of the view_VHVehicleFuelReport database view through an injected IDataContext and
 * returns them as a DataTable, a list of view_VHVehicleFuelReport objects, or one object. Each
 * method builds SQL text by joining the caller's schema, and where offered a column list and
 * condition string, onto the bracketed view name, then passes any parameters to GetData or, for
 * paging, GetDataRows. GetListObject and GetObject copy columns into objects by hand, skipping
 * database nulls, while both Limit methods hand the table to MapperExtensionClass. The injected
 * context is the only shared state, so no call order is required.
 */
#region using reference
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;
#endregion
namespace TalneTor 
{
    ///<summary>
    /// Các phương thức xử lý View vHVehicleFuelReport
    ///</summary>
    public class MVIewvhvehiclefuelreport : IVIewvhvehiclefuelreport
    {
        /// <summary>
        /// The single data source for every query here; it is assigned only in the constructor and
        /// never checked, so a null context passed in surfaces later as a NullReferenceException on
        /// the first query rather than at construction.
        /// </summary>
        private IDataContext _dataContext;

        #region Constructor
        /// <summary>
        /// Takes the data context from the caller, so the connection and how GetData and
        /// GetDataRows execute are decided outside this class, and one instance can serve queries
        /// against any number of schemas.
        /// </summary>
        public MVIewvhvehiclefuelreport(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion


        #region SELECT, Search, View
               

        /// <summary>
        /// Trả về datatable vHVehicleFuelReport
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch below rethrows with a bare throw, which keeps the original stack trace;
            // exceptions from GetData reach the caller unchanged, and the same pattern repeats in
            // every method of this class.
            try
            {
                // The schema is joined in front of the bracketed view name exactly as given, so a
                // value of dbo yields SELECT * FROM dbo.[view_VHVehicleFuelReport]; the schema
                // must therefore be a usable identifier prefix with no trailing dot.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_VHVehicleFuelReport]");
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Trả về datatable view_VHVehicleFuelReport
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after one space and so must be a complete SQL tail
                // such as a WHERE or ORDER BY clause; an empty string returns the whole view.
                // Unlike the other condition overloads, this query gives the view no alias A, so a
                // condition written with A.Column fails here.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_VHVehicleFuelReport] " + condition, parameters);
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Trả về danh sách view_VHVehicleFuelReport
        /// </summary>
        public List<view_VHVehicleFuelReport> GetListObject(string schema)
        {
            try
            {
                // Every column is selected because the mapping below reads each of the view's
                // columns by name, and DataRow's indexer throws ArgumentException for a column the
                // returned table does not contain.
                DataTable dat = _dataContext.GetData("SELECT * FROM " + schema + ".[view_VHVehicleFuelReport]");
                List<view_VHVehicleFuelReport> ls = new List<view_VHVehicleFuelReport>();
                // An empty result gives an empty list, never null, so callers can iterate the
                // return value without a null check.
                foreach (DataRow row in dat.Rows)
                {
                    view_VHVehicleFuelReport item = new view_VHVehicleFuelReport();
                    // DBNull.Value is how a SQL NULL arrives in a DataRow; skipping those cells
                    // leaves the property at whatever the new instance already holds instead of
                    // failing inside a Convert call.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        // Id is unboxed with a direct cast rather than through Convert, so the
                        // column must come back as a Guid; any other stored type throws
                        // InvalidCastException and aborts the whole list.
                        item.Id = (Guid)row["Id"];
                    }
                    if (row["FK_BienSo"] != null && row["FK_BienSo"] != DBNull.Value)
                    {
                        item.FK_BienSo = Convert.ToString( row["FK_BienSo"]);
                    }
                    if (row["CurrentODO"] != null && row["CurrentODO"] != DBNull.Value)
                    {
                        // Convert.ToDecimal accepts any numeric type the provider returns, so an
                        // integer cell of 1200 becomes 1200m; a string that does not parse as a
                        // number throws FormatException and aborts the list.
                        item.CurrentODO = Convert.ToDecimal( row["CurrentODO"]);
                    }
                    if (row["Cash"] != null && row["Cash"] != DBNull.Value)
                    {
                        item.Cash = Convert.ToDecimal( row["Cash"]);
                    }
                    if (row["Volume"] != null && row["Volume"] != DBNull.Value)
                    {
                        item.Volume = Convert.ToDecimal( row["Volume"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime cell as it is, while a string cell
                        // would be parsed using the current culture, so the same text can map to
                        // different dates on differently configured machines.
                        item.CreateDate = Convert.ToDateTime( row["CreateDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString( row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bit column as a bool directly, and would map a
                        // numeric 0 to false and any other number to true.
                        item.Inactive = Convert.ToBoolean( row["Inactive"]);
                    }
                    if (row["MofifyUser"] != null && row["MofifyUser"] != DBNull.Value)
                    {
                        item.MofifyUser = Convert.ToString( row["MofifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime( row["ModifyDate"]);
                    }
                    if (row["CREFullName"] != null && row["CREFullName"] != DBNull.Value)
                    {
                        item.CREFullName = Convert.ToString( row["CREFullName"]);
                    }
                    if (row["MODFullName"] != null && row["MODFullName"] != DBNull.Value)
                    {
                        item.MODFullName = Convert.ToString( row["MODFullName"]);
                    }
                    if (row["BienSo"] != null && row["BienSo"] != DBNull.Value)
                    {
                        item.BienSo = Convert.ToString( row["BienSo"]);
                    }
                    if (row["TenXe"] != null && row["TenXe"] != DBNull.Value)
                    {
                        item.TenXe = Convert.ToString( row["TenXe"]);
                    }
                    if (row["DongCo"] != null && row["DongCo"] != DBNull.Value)
                    {
                        item.DongCo = Convert.ToString( row["DongCo"]);
                    }
                    if (row["SoKhung"] != null && row["SoKhung"] != DBNull.Value)
                    {
                        item.SoKhung = Convert.ToString( row["SoKhung"]);
                    }
                    if (row["SoChoNgoi"] != null && row["SoChoNgoi"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws OverflowException when the stored value is
                        // outside the Int32 range, and rounds a fractional value to the nearest
                        // even integer, so 4.5 becomes 4 and 5.5 becomes 6.
                        item.SoChoNgoi = Convert.ToInt32( row["SoChoNgoi"]);
                    }
                    if (row["SoMay"] != null && row["SoMay"] != DBNull.Value)
                    {
                        item.SoMay = Convert.ToString( row["SoMay"]);
                    }
                    if (row["FuelEventId"] != null && row["FuelEventId"] != DBNull.Value)
                    {
                        // The boxed Guid is unboxed straight into the nullable Guid, which the
                        // language allows for a boxed value of the underlying type; null cells
                        // never reach this cast because of the DBNull check above.
                        item.FuelEventId = (Guid ?)row["FuelEventId"];
                    }
                    if (row["ConsumedFuel"] != null && row["ConsumedFuel"] != DBNull.Value)
                    {
                        item.ConsumedFuel = Convert.ToDecimal( row["ConsumedFuel"]);
                    }
                    if (row["EventAddress"] != null && row["EventAddress"] != DBNull.Value)
                    {
                        item.EventAddress = Convert.ToString( row["EventAddress"]);
                    }
                    if (row["EventValue"] != null && row["EventValue"] != DBNull.Value)
                    {
                        item.EventValue = Convert.ToDecimal( row["EventValue"]);
                    }
                    if (row["EventTime"] != null && row["EventTime"] != DBNull.Value)
                    {
                        item.EventTime = Convert.ToDateTime( row["EventTime"]);
                    }
                    if (row["EventName"] != null && row["EventName"] != DBNull.Value)
                    {
                        item.EventName = Convert.ToString( row["EventName"]);
                    }
                    if (row["Increase"] != null && row["Increase"] != DBNull.Value)
                    {
                        item.Increase = Convert.ToInt32( row["Increase"]);
                    }
                    if (row["FuelDate"] != null && row["FuelDate"] != DBNull.Value)
                    {
                        item.FuelDate = Convert.ToDateTime( row["FuelDate"]);
                    }
                    // Each row produces exactly one object, appended in the order the query
                    // returned the rows, so list position matches row position and any ordering
                    // must come from the SQL.
                    ls.Add(item);
                }
                return ls;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Trả về danh sách view_VHVehicleFuelReport
        /// </summary>
        public List<view_VHVehicleFuelReport> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Here the view is aliased A, so the condition may qualify columns as A.Column,
                // and because it follows the alias directly it may also begin with a join;
                // selecting only A.* keeps the result limited to the view's own columns, which the
                // by-name mapping below expects.
                DataTable dat = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHVehicleFuelReport] A " + condition, parameters);
                List<view_VHVehicleFuelReport> ls = new List<view_VHVehicleFuelReport>();
                // The loop body copies the same columns with the same null and type rules as the
                // unconditioned overload, so a column added to the view is only picked up here if
                // it is also added to this mapping, the other list mapping and GetObject.
                foreach (DataRow row in dat.Rows)
                {
                    view_VHVehicleFuelReport item = new view_VHVehicleFuelReport();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        item.Id = (Guid)row["Id"];
                    }
                    if (row["FK_BienSo"] != null && row["FK_BienSo"] != DBNull.Value)
                    {
                        item.FK_BienSo = Convert.ToString( row["FK_BienSo"]);
                    }
                    if (row["CurrentODO"] != null && row["CurrentODO"] != DBNull.Value)
                    {
                        item.CurrentODO = Convert.ToDecimal( row["CurrentODO"]);
                    }
                    if (row["Cash"] != null && row["Cash"] != DBNull.Value)
                    {
                        item.Cash = Convert.ToDecimal( row["Cash"]);
                    }
                    if (row["Volume"] != null && row["Volume"] != DBNull.Value)
                    {
                        item.Volume = Convert.ToDecimal( row["Volume"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime( row["CreateDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString( row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        item.Inactive = Convert.ToBoolean( row["Inactive"]);
                    }
                    if (row["MofifyUser"] != null && row["MofifyUser"] != DBNull.Value)
                    {
                        item.MofifyUser = Convert.ToString( row["MofifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime( row["ModifyDate"]);
                    }
                    if (row["CREFullName"] != null && row["CREFullName"] != DBNull.Value)
                    {
                        item.CREFullName = Convert.ToString( row["CREFullName"]);
                    }
                    if (row["MODFullName"] != null && row["MODFullName"] != DBNull.Value)
                    {
                        item.MODFullName = Convert.ToString( row["MODFullName"]);
                    }
                    if (row["BienSo"] != null && row["BienSo"] != DBNull.Value)
                    {
                        item.BienSo = Convert.ToString( row["BienSo"]);
                    }
                    if (row["TenXe"] != null && row["TenXe"] != DBNull.Value)
                    {
                        item.TenXe = Convert.ToString( row["TenXe"]);
                    }
                    if (row["DongCo"] != null && row["DongCo"] != DBNull.Value)
                    {
                        item.DongCo = Convert.ToString( row["DongCo"]);
                    }
                    if (row["SoKhung"] != null && row["SoKhung"] != DBNull.Value)
                    {
                        item.SoKhung = Convert.ToString( row["SoKhung"]);
                    }
                    if (row["SoChoNgoi"] != null && row["SoChoNgoi"] != DBNull.Value)
                    {
                        item.SoChoNgoi = Convert.ToInt32( row["SoChoNgoi"]);
                    }
                    if (row["SoMay"] != null && row["SoMay"] != DBNull.Value)
                    {
                        item.SoMay = Convert.ToString( row["SoMay"]);
                    }
                    if (row["FuelEventId"] != null && row["FuelEventId"] != DBNull.Value)
                    {
                        item.FuelEventId = (Guid ?)row["FuelEventId"];
                    }
                    if (row["ConsumedFuel"] != null && row["ConsumedFuel"] != DBNull.Value)
                    {
                        item.ConsumedFuel = Convert.ToDecimal( row["ConsumedFuel"]);
                    }
                    if (row["EventAddress"] != null && row["EventAddress"] != DBNull.Value)
                    {
                        item.EventAddress = Convert.ToString( row["EventAddress"]);
                    }
                    if (row["EventValue"] != null && row["EventValue"] != DBNull.Value)
                    {
                        item.EventValue = Convert.ToDecimal( row["EventValue"]);
                    }
                    if (row["EventTime"] != null && row["EventTime"] != DBNull.Value)
                    {
                        item.EventTime = Convert.ToDateTime( row["EventTime"]);
                    }
                    if (row["EventName"] != null && row["EventName"] != DBNull.Value)
                    {
                        item.EventName = Convert.ToString( row["EventName"]);
                    }
                    if (row["Increase"] != null && row["Increase"] != DBNull.Value)
                    {
                        item.Increase = Convert.ToInt32( row["Increase"]);
                    }
                    if (row["FuelDate"] != null && row["FuelDate"] != DBNull.Value)
                    {
                        item.FuelDate = Convert.ToDateTime( row["FuelDate"]);
                    }
                    ls.Add(item);
                }
                return ls;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Trả về danh sách view_VHVehicleFuelReport
        /// </summary>
        public List<view_VHVehicleFuelReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging applies only when take is positive: a take of 0 or below runs the plain
                // query and returns all matching rows while ignoring skip, so take 0 with skip 10
                // still returns every row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns string is inserted verbatim after SELECT and may be * or a list
                    // such as A.Id, A.BienSo; the shared alias A lets the columns and the
                    // condition refer to the same view.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHVehicleFuelReport] A " + condition, parameters);
                }
                else
                {
                    // With take 20 and skip 40 the call becomes GetDataRows(sql, 40, 20,
                    // parameters), skip passed before take; how that window is applied to the
                    // result is left to the data context.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_VHVehicleFuelReport] A " + condition, skip, take, parameters);
                }
                // The generic mapper is used instead of hand-written copying because columns may
                // name only part of the view, and the by-name indexer used in GetListObject would
                // throw for any column left out.
                List<view_VHVehicleFuelReport> ls = MapperExtensionClass.ToList<view_VHVehicleFuelReport>(dt);
                return ls;

            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Trả về view_VHVehicleFuelReport
        /// </summary>
        public view_VHVehicleFuelReport GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dat = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHVehicleFuelReport] A " + condition, parameters);
                // No matching row returns null rather than an empty object, so callers must check
                // the result before reading its properties.
                if (dat.Rows.Count > 0)
                {
                    view_VHVehicleFuelReport row = new view_VHVehicleFuelReport();

                    // Only the first row is mapped, since the loop ends with a break after one
                    // pass; when the condition can match several rows, an ORDER BY inside it
                    // decides which one is returned.
                    foreach (DataRow item in dat.Rows)
                    {
                        if (item["Id"] != null && item["Id"] != DBNull.Value)
                        {
                            row.Id = (Guid)item["Id"];
                        }
                        if (item["FK_BienSo"] != null && item["FK_BienSo"] != DBNull.Value)
                        {
                            row.FK_BienSo = Convert.ToString(item["FK_BienSo"]);
                        }
                        if (item["CurrentODO"] != null && item["CurrentODO"] != DBNull.Value)
                        {
                            row.CurrentODO = Convert.ToDecimal(item["CurrentODO"]);
                        }
                        if (item["Cash"] != null && item["Cash"] != DBNull.Value)
                        {
                            row.Cash = Convert.ToDecimal(item["Cash"]);
                        }
                        if (item["Volume"] != null && item["Volume"] != DBNull.Value)
                        {
                            row.Volume = Convert.ToDecimal(item["Volume"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            row.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            row.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["Inactive"] != null && item["Inactive"] != DBNull.Value)
                        {
                            row.Inactive = Convert.ToBoolean(item["Inactive"]);
                        }
                        if (item["MofifyUser"] != null && item["MofifyUser"] != DBNull.Value)
                        {
                            row.MofifyUser = Convert.ToString(item["MofifyUser"]);
                        }
                        if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                        {
                            row.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                        }
                        if (item["CREFullName"] != null && item["CREFullName"] != DBNull.Value)
                        {
                            row.CREFullName = Convert.ToString(item["CREFullName"]);
                        }
                        if (item["MODFullName"] != null && item["MODFullName"] != DBNull.Value)
                        {
                            row.MODFullName = Convert.ToString(item["MODFullName"]);
                        }
                        if (item["BienSo"] != null && item["BienSo"] != DBNull.Value)
                        {
                            row.BienSo = Convert.ToString(item["BienSo"]);
                        }
                        if (item["TenXe"] != null && item["TenXe"] != DBNull.Value)
                        {
                            row.TenXe = Convert.ToString(item["TenXe"]);
                        }
                        if (item["DongCo"] != null && item["DongCo"] != DBNull.Value)
                        {
                            row.DongCo = Convert.ToString(item["DongCo"]);
                        }
                        if (item["SoKhung"] != null && item["SoKhung"] != DBNull.Value)
                        {
                            row.SoKhung = Convert.ToString(item["SoKhung"]);
                        }
                        if (item["SoChoNgoi"] != null && item["SoChoNgoi"] != DBNull.Value)
                        {
                            row.SoChoNgoi = Convert.ToInt32(item["SoChoNgoi"]);
                        }
                        if (item["SoMay"] != null && item["SoMay"] != DBNull.Value)
                        {
                            row.SoMay = Convert.ToString(item["SoMay"]);
                        }
                        if (item["FuelEventId"] != null && item["FuelEventId"] != DBNull.Value)
                        {
                            row.FuelEventId = (Guid ?)item["FuelEventId"];
                        }
                        if (item["ConsumedFuel"] != null && item["ConsumedFuel"] != DBNull.Value)
                        {
                            row.ConsumedFuel = Convert.ToDecimal(item["ConsumedFuel"]);
                        }
                        if (item["EventAddress"] != null && item["EventAddress"] != DBNull.Value)
                        {
                            row.EventAddress = Convert.ToString(item["EventAddress"]);
                        }
                        if (item["EventValue"] != null && item["EventValue"] != DBNull.Value)
                        {
                            row.EventValue = Convert.ToDecimal(item["EventValue"]);
                        }
                        if (item["EventTime"] != null && item["EventTime"] != DBNull.Value)
                        {
                            row.EventTime = Convert.ToDateTime(item["EventTime"]);
                        }
                        if (item["EventName"] != null && item["EventName"] != DBNull.Value)
                        {
                            row.EventName = Convert.ToString(item["EventName"]);
                        }
                        if (item["Increase"] != null && item["Increase"] != DBNull.Value)
                        {
                            row.Increase = Convert.ToInt32(item["Increase"]);
                        }
                        if (item["FuelDate"] != null && item["FuelDate"] != DBNull.Value)
                        {
                            row.FuelDate = Convert.ToDateTime(item["FuelDate"]);
                        }
                        // Leaving the loop here is what limits the result to one row; without it,
                        // later rows would overwrite the same object field by field, and a later
                        // row's NULL cells would keep earlier values, mixing data from different
                        // rows.
                        break;
                    }
                    // Here row is the mapped view object and item the DataRow, the reverse of the
                    // naming in the list methods, which matters when copying a mapping line
                    // between them.
                    return row;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Trả về view_VHVehicleFuelReport
        /// </summary>
        public view_VHVehicleFuelReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Unlike GetObject, this takes a caller-chosen column list, so a single object can
                // be fetched without reading every column of the view.
                DataTable dat = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHVehicleFuelReport] A " + condition, parameters);
                // The row count is checked first so that an empty result yields null and the
                // mapper is only called on a table that has at least one row.
                if (dat.Rows.Count > 0)
                {
                    // The whole table is passed to the mapper, so when several rows match, which
                    // one becomes the object is decided by MapperExtensionClass; a condition
                    // narrowing the result to one row keeps the outcome predictable.
                    return MapperExtensionClass.ToObject<view_VHVehicleFuelReport>(dat);
                }
                else
                    return null;

            }
            catch
            {
                throw;
            }

        }
        #endregion
        

    }
}
