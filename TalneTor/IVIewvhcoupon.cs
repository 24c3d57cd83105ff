/*
 * Declares the read surface of view_VHCoupon: whole or filtered DataTables, typed lists, and one
 * object, each addressed by the schema argument.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_VHCoupon view, as MVIewvhcoupon implements it.
    /// </summary>
    public interface IVIewvhcoupon
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<view_VHCoupon> GetListObject(string schema);
        List<view_VHCoupon> GetListObject(string schema,string condition, params object[] parameters);
        /// <summary>
        /// Int32 is the same type as int, so this signature matches the int-based paging members of
        /// the other view contracts.
        /// </summary>
        List<view_VHCoupon> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters);
        view_VHCoupon GetObject(string schema,string condition, params object[] parameters);
        view_VHCoupon GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
