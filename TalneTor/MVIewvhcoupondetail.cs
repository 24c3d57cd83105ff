/*
 * Reads the view_VHCouponDetail view in a schema the caller names and returns its rows as a
 * DataTable, as a list of view_VHCouponDetail objects or as a single object. The structure matches
 * the coupon reader: each method concatenates schema, columns and a raw condition into a SELECT
 * and runs it through the injected IDataContext. The hand-written mappers copy each non-null
 * column by name. The Limit variants use the ToList and ToObject helpers. FK_Coupon is read as a
 * Guid, the same type the coupon view's Id uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Gives read-only access to the coupon detail view; every method runs exactly one SELECT
    /// through the context and keeps no other state.
    /// </summary>
    public class MVIewvhcoupondetail : IVIewvhcoupondetail
    {
        /// <summary>
        /// Set once by the constructor and shared by all queries. A null context is not rejected
        /// here and surfaces as a NullReferenceException on the first call.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewvhcoupondetail(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Selects all rows and columns of the view, with the schema text inserted as it is.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema +".[view_VHCouponDetail]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name after a space, with no alias, so it needs its own
        /// WHERE or ORDER BY and cannot use A.Column names. A null condition concatenates as empty
        /// and returns every row.
        /// </summary>
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_VHCouponDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row into a new view_VHCouponDetail in row order; an empty view gives an empty
        /// list.
        /// </summary>
        public List<view_VHCouponDetail> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_VHCouponDetail]");
                List<view_VHCouponDetail> ls = new List<view_VHCouponDetail>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_VHCouponDetail iVIewvhcoupondetail = new view_VHCouponDetail();
                    // DBNull columns are skipped and keep the new object's default. A column
                    // missing from the result makes the DataRow indexer throw ArgumentException,
                    // which is why the query selects all columns.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.Id = (Guid)dr["Id"];
                    }

                    // FK_Coupon and Id are unboxed with a direct cast, so both columns must hold
                    // Guid values; another type throws InvalidCastException.
                    if (dr["FK_Coupon"] != null && dr["FK_Coupon"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.FK_Coupon = (Guid)dr["FK_Coupon"];
                    }

                    if (dr["FK_Service"] != null && dr["FK_Service"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws OverflowException outside the Int32 range, and it
                        // rounds a fractional value to the nearest even integer, so 2.5 becomes 2.
                        iVIewvhcoupondetail.FK_Service = Convert.ToInt32(dr["FK_Service"]);
                    }

                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    {
                        // Quantity, Price and Total are each read on their own through
                        // Convert.ToDecimal. Total is taken as stored and is not recomputed from
                        // Quantity and Price here.
                        iVIewvhcoupondetail.Quantity = Convert.ToDecimal(dr["Quantity"]);
                    }

                    if (dr["Price"] != null && dr["Price"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.Price = Convert.ToDecimal(dr["Price"]);
                    }

                    if (dr["Total"] != null && dr["Total"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.Total = Convert.ToDecimal(dr["Total"]);
                    }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.Note = Convert.ToString(dr["Note"]);
                    }

                    if (dr["ServiceName"] != null && dr["ServiceName"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.ServiceName = Convert.ToString(dr["ServiceName"]);
                    }

                    if (dr["FK_Vihcle"] != null && dr["FK_Vihcle"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
                    }

                    if (dr["CouponDate"] != null && dr["CouponDate"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.CouponDate = Convert.ToDateTime(dr["CouponDate"]);
                    }

                    if (dr["ODO"] != null && dr["ODO"] != DBNull.Value)
                    {
                        // ODO uses the same Int32 conversion as FK_Service, with the same overflow
                        // and rounding rules.
                        iVIewvhcoupondetail.ODO = Convert.ToInt32(dr["ODO"]);
                    }

                    // The row is added only after every column has converted, so one bad value
                    // aborts the whole list.
                    ls.Add(iVIewvhcoupondetail);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Aliases the view as A so the condition can name A.Column, and it passes the parameters
        /// to GetData together with the SQL text.
        /// </summary>
        public List<view_VHCouponDetail> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // SELECT A.* returns the full column set that the name-based reads below require.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHCouponDetail] A " + condition, parameters);
                List<view_VHCouponDetail> ls = new List<view_VHCouponDetail>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_VHCouponDetail iVIewvhcoupondetail = new view_VHCouponDetail();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.Id = (Guid)dr["Id"];
                    }

                    if (dr["FK_Coupon"] != null && dr["FK_Coupon"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.FK_Coupon = (Guid)dr["FK_Coupon"];
                    }

                    if (dr["FK_Service"] != null && dr["FK_Service"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.FK_Service = Convert.ToInt32(dr["FK_Service"]);
                    }

                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.Quantity = Convert.ToDecimal(dr["Quantity"]);
                    }

                    if (dr["Price"] != null && dr["Price"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.Price = Convert.ToDecimal(dr["Price"]);
                    }

                    if (dr["Total"] != null && dr["Total"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.Total = Convert.ToDecimal(dr["Total"]);
                    }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.Note = Convert.ToString(dr["Note"]);
                    }

                    if (dr["ServiceName"] != null && dr["ServiceName"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.ServiceName = Convert.ToString(dr["ServiceName"]);
                    }

                    if (dr["FK_Vihcle"] != null && dr["FK_Vihcle"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
                    }

                    if (dr["CouponDate"] != null && dr["CouponDate"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.CouponDate = Convert.ToDateTime(dr["CouponDate"]);
                    }

                    if (dr["ODO"] != null && dr["ODO"] != DBNull.Value)
                    {
                        iVIewvhcoupondetail.ODO = Convert.ToInt32(dr["ODO"]);
                    }

                    ls.Add(iVIewvhcoupondetail);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        public List<view_VHCouponDetail> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less returns all matching rows through GetData and skip has no
                // effect. For example, take 0 with skip 3 returns everything, while take 5 with
                // skip 10 goes to GetDataRows with skip passed first.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHCouponDetail] A " + condition, parameters);
                }
                else
                {
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_VHCouponDetail] A " + condition, skip, take, parameters);
                }
                // Rows are mapped by the DataTable ToList helper, not by the explicit checks used
                // in GetListObject.
                return dt.ToList<view_VHCouponDetail>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the first row of the result as an object, or null for an empty result.
        /// Which row is first depends on any ORDER BY in the condition.
        /// </summary>
        public view_VHCouponDetail GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_VHCouponDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_VHCouponDetail iVIewvhcoupondetail = new view_VHCouponDetail();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.Id = (Guid)dr["Id"];
                        }

                        if (dr["FK_Coupon"] != null && dr["FK_Coupon"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.FK_Coupon = (Guid)dr["FK_Coupon"];
                        }

                        if (dr["FK_Service"] != null && dr["FK_Service"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.FK_Service = Convert.ToInt32(dr["FK_Service"]);
                        }

                        if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.Quantity = Convert.ToDecimal(dr["Quantity"]);
                        }

                        if (dr["Price"] != null && dr["Price"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.Price = Convert.ToDecimal(dr["Price"]);
                        }

                        if (dr["Total"] != null && dr["Total"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.Total = Convert.ToDecimal(dr["Total"]);
                        }

                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.Note = Convert.ToString(dr["Note"]);
                        }

                        if (dr["ServiceName"] != null && dr["ServiceName"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.ServiceName = Convert.ToString(dr["ServiceName"]);
                        }

                        if (dr["FK_Vihcle"] != null && dr["FK_Vihcle"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
                        }

                        if (dr["CouponDate"] != null && dr["CouponDate"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.CouponDate = Convert.ToDateTime(dr["CouponDate"]);
                        }

                        if (dr["ODO"] != null && dr["ODO"] != DBNull.Value)
                        {
                            iVIewvhcoupondetail.ODO = Convert.ToInt32(dr["ODO"]);
                        }

                        // The break ends the loop after one row, so the remaining rows are never
                        // read.
                        break;
                    }
                    return iVIewvhcoupondetail;
                }
                // An empty result yields null rather than a blank object.
                return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Selects caller-chosen columns and maps through ToObject; it returns null when no row
        /// matches.
        /// </summary>
        public view_VHCouponDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_VHCouponDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_VHCouponDetail>();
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
