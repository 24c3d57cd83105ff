/*
 * Reads the view_VHCoupon view in a schema the caller names and returns its rows as a DataTable,
 * as a list of view_VHCoupon objects or as a single object. Each method builds a SELECT string
 * from the schema, an optional column list and a raw condition. It then passes that string, with
 * any parameters, to the IDataContext given to the constructor. GetListObject and GetObject copy
 * each column into the object by name and skip null and DBNull values. The Limit variants hand the
 * DataTable to the ToList or ToObject helpers instead. Apart from that context the class keeps no
 * state between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Gives read-only access to the coupon view: every method here issues a SELECT, and each call
    /// runs exactly one query through the shared context.
    /// </summary>
    public class MVIewvhcoupon : IVIewvhcoupon
    {
        /// <summary>
        /// Set once in the constructor and used by every query. It is not checked for null, so a
        /// null context fails only at the first query, with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewvhcoupon(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Selects every column and row of the view. The schema is pasted into the SQL as it is, so
        /// "dbo" gives SELECT * FROM dbo.[view_VHCoupon].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema +".[view_VHCoupon]");
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace intact, so callers
                // see the data context's error unchanged.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after one space, and the view gets no alias here. It must
        /// therefore carry its own keyword, such as WHERE or ORDER BY, and it cannot refer to
        /// columns as A.Name the way the other condition overloads can. A null or empty condition
        /// concatenates to nothing and selects all rows.
        /// </summary>
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_VHCoupon] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches all rows and maps each one by hand into a new view_VHCoupon, keeping the row
        /// order. An empty view yields an empty list, not null.
        /// </summary>
        public List<view_VHCoupon> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_VHCoupon]");
                List<view_VHCoupon> ls = new List<view_VHCoupon>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_VHCoupon iVIewvhcoupon = new view_VHCoupon();
                    // A column is copied only when it holds a value; a DBNull leaves the property
                    // at whatever a new view_VHCoupon gives it. The DataRow indexer throws
                    // ArgumentException when a named column is absent, so the query must return
                    // every column read below, which SELECT * supplies.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // Id is unboxed with a direct cast rather than Convert, so the column must
                        // already hold a Guid; any other type throws InvalidCastException.
                        iVIewvhcoupon.Id = (Guid)dr["Id"];
                    }

                    if (dr["FK_Vihcle"] != null && dr["FK_Vihcle"] != DBNull.Value)
                    {
                        // FK_Vihcle is turned into text by Convert.ToString, whatever its type in
                        // the database.
                        iVIewvhcoupon.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
                    }

                    if (dr["CouponDate"] != null && dr["CouponDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime value or a string it can parse;
                        // numeric values throw InvalidCastException.
                        iVIewvhcoupon.CouponDate = Convert.ToDateTime(dr["CouponDate"]);
                    }

                    if (dr["ODO"] != null && dr["ODO"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws OverflowException for values outside the Int32
                        // range. A fractional value is rounded to the nearest even integer, so
                        // 10.5 becomes 10 and 11.5 becomes 12.
                        iVIewvhcoupon.ODO = Convert.ToInt32(dr["ODO"]);
                    }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        iVIewvhcoupon.Note = Convert.ToString(dr["Note"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        iVIewvhcoupon.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        iVIewvhcoupon.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        iVIewvhcoupon.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }

                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        iVIewvhcoupon.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a numeric 0 to false and any other number to
                        // true. It parses the strings "True" and "False" without regard to case.
                        iVIewvhcoupon.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }

                    if (dr["TotalCash"] != null && dr["TotalCash"] != DBNull.Value)
                    {
                        // TotalCash is taken exactly as the view stores it; nothing here sums or
                        // recomputes it.
                        iVIewvhcoupon.TotalCash = Convert.ToDecimal(dr["TotalCash"]);
                    }

                    if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                    {
                        iVIewvhcoupon.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                    }

                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                    {
                        iVIewvhcoupon.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    }

                    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                    {
                        iVIewvhcoupon.CRFullName = Convert.ToString(dr["CRFullName"]);
                    }

                    if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                    {
                        iVIewvhcoupon.MDFullName = Convert.ToString(dr["MDFullName"]);
                    }

                    if (dr["BienSo"] != null && dr["BienSo"] != DBNull.Value)
                    {
                        iVIewvhcoupon.BienSo = Convert.ToString(dr["BienSo"]);
                    }

                    if (dr["TenXe"] != null && dr["TenXe"] != DBNull.Value)
                    {
                        iVIewvhcoupon.TenXe = Convert.ToString(dr["TenXe"]);
                    }

                    // The object is added only after all of its columns are copied. A conversion
                    // failure on any column aborts the whole call instead of skipping that row.
                    ls.Add(iVIewvhcoupon);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same per-column mapping as the unfiltered overload, but the view is aliased A,
        /// so the condition can name columns as A.Column. The parameters go to GetData together
        /// with the SQL text.
        /// </summary>
        public List<view_VHCoupon> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // SELECT A.* keeps every view column in the result, and the by-name reads below
                // depend on that.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHCoupon] A " + condition, parameters);
                List<view_VHCoupon> ls = new List<view_VHCoupon>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_VHCoupon iVIewvhcoupon = new view_VHCoupon();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        iVIewvhcoupon.Id = (Guid)dr["Id"];
                    }

                    if (dr["FK_Vihcle"] != null && dr["FK_Vihcle"] != DBNull.Value)
                    {
                        iVIewvhcoupon.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
                    }

                    if (dr["CouponDate"] != null && dr["CouponDate"] != DBNull.Value)
                    {
                        iVIewvhcoupon.CouponDate = Convert.ToDateTime(dr["CouponDate"]);
                    }

                    if (dr["ODO"] != null && dr["ODO"] != DBNull.Value)
                    {
                        iVIewvhcoupon.ODO = Convert.ToInt32(dr["ODO"]);
                    }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        iVIewvhcoupon.Note = Convert.ToString(dr["Note"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        iVIewvhcoupon.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        iVIewvhcoupon.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        iVIewvhcoupon.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }

                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        iVIewvhcoupon.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        iVIewvhcoupon.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }

                    if (dr["TotalCash"] != null && dr["TotalCash"] != DBNull.Value)
                    {
                        iVIewvhcoupon.TotalCash = Convert.ToDecimal(dr["TotalCash"]);
                    }

                    if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                    {
                        iVIewvhcoupon.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                    }

                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                    {
                        iVIewvhcoupon.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    }

                    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                    {
                        iVIewvhcoupon.CRFullName = Convert.ToString(dr["CRFullName"]);
                    }

                    if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                    {
                        iVIewvhcoupon.MDFullName = Convert.ToString(dr["MDFullName"]);
                    }

                    if (dr["BienSo"] != null && dr["BienSo"] != DBNull.Value)
                    {
                        iVIewvhcoupon.BienSo = Convert.ToString(dr["BienSo"]);
                    }

                    if (dr["TenXe"] != null && dr["TenXe"] != DBNull.Value)
                    {
                        iVIewvhcoupon.TenXe = Convert.ToString(dr["TenXe"]);
                    }

                    ls.Add(iVIewvhcoupon);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        public List<view_VHCoupon> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less reads every matching row through GetData and ignores
                // skip, so take 0 with skip 5 still returns all rows. A positive take, for example
                // take 10 with skip 20, goes to GetDataRows, with skip passed before take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns string is pasted in verbatim and is resolved against the A
                    // alias, for example "A.Id, A.BienSo".
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHCoupon] A " + condition, parameters);
                }
                else
                {
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_VHCoupon] A " + condition, skip, take, parameters);
                }
                // Mapping is handed to the DataTable ToList helper rather than to the explicit
                // per-column checks used by GetListObject.
                return dt.ToList<view_VHCoupon>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row of the result as a view_VHCoupon, or null when the query returns
        /// no rows. Later rows are ignored, so which row comes first depends on any ORDER BY the
        /// condition carries.
        /// </summary>
        public view_VHCoupon GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHCoupon] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_VHCoupon iVIewvhcoupon = new view_VHCoupon();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The same null and DBNull checks and conversions as GetListObject apply,
                        // so the same type rules for Id, ODO and the dates hold here.
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            iVIewvhcoupon.Id = (Guid)dr["Id"];
                        }

                        if (dr["FK_Vihcle"] != null && dr["FK_Vihcle"] != DBNull.Value)
                        {
                            iVIewvhcoupon.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
                        }

                        if (dr["CouponDate"] != null && dr["CouponDate"] != DBNull.Value)
                        {
                            iVIewvhcoupon.CouponDate = Convert.ToDateTime(dr["CouponDate"]);
                        }

                        if (dr["ODO"] != null && dr["ODO"] != DBNull.Value)
                        {
                            iVIewvhcoupon.ODO = Convert.ToInt32(dr["ODO"]);
                        }

                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            iVIewvhcoupon.Note = Convert.ToString(dr["Note"]);
                        }

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            iVIewvhcoupon.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            iVIewvhcoupon.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }

                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            iVIewvhcoupon.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }

                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            iVIewvhcoupon.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            iVIewvhcoupon.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }

                        if (dr["TotalCash"] != null && dr["TotalCash"] != DBNull.Value)
                        {
                            iVIewvhcoupon.TotalCash = Convert.ToDecimal(dr["TotalCash"]);
                        }

                        if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                        {
                            iVIewvhcoupon.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                        }

                        if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                        {
                            iVIewvhcoupon.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                        }

                        if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                        {
                            iVIewvhcoupon.CRFullName = Convert.ToString(dr["CRFullName"]);
                        }

                        if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                        {
                            iVIewvhcoupon.MDFullName = Convert.ToString(dr["MDFullName"]);
                        }

                        if (dr["BienSo"] != null && dr["BienSo"] != DBNull.Value)
                        {
                            iVIewvhcoupon.BienSo = Convert.ToString(dr["BienSo"]);
                        }

                        if (dr["TenXe"] != null && dr["TenXe"] != DBNull.Value)
                        {
                            iVIewvhcoupon.TenXe = Convert.ToString(dr["TenXe"]);
                        }

                        // The break leaves after the first row has been mapped, so the loop reads
                        // one row only.
                        break;
                    }
                    return iVIewvhcoupon;
                }
                // No rows gives null rather than an empty object, so callers must check the result
                // before use.
                return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Works like GetObject but takes a caller-chosen column list and maps through the ToObject
        /// helper; it returns null when nothing matches.
        /// </summary>
        public view_VHCoupon GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHCoupon] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // This method only guards the empty case; how ToObject picks and fills the row
                    // is left to that helper.
                    return dt.ToObject<view_VHCoupon>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }

}
