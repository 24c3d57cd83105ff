/*
 * Declares reads of view_VHCouponDetail by schema, either unfiltered or with a condition and
 * params values, returning a DataTable, a typed list or one typed object.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_VHCouponDetail view, as MVIewvhcoupondetail implements it.
    /// </summary>
    public interface IVIewvhcoupondetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<view_VHCouponDetail> GetListObject(string schema);
        List<view_VHCouponDetail> GetListObject(string schema,string condition, params object[] parameters);
        /// <summary>
        /// Takes Int32 take and skip, the same type as int, after the column list and condition.
        /// </summary>
        List<view_VHCouponDetail> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters);
        view_VHCouponDetail GetObject(string schema,string condition, params object[] parameters);
        view_VHCouponDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
