/*
 * Declares the data-access contract for VHCoupon records keyed by a Guid Id: reads as a DataTable,
 * a list or one object, and insert, update and delete for a single coupon or a list, each taking
 * the schema string first.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface IVHcoupon
    {
       
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<VHCoupon> GetListObject(string schema);
        List<VHCoupon> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Besides the condition and its params values, this list query takes a column list and
        /// take and skip counts.
        /// </summary>
        List<VHCoupon> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        VHCoupon GetObject(string schema, Guid Id);
        VHCoupon GetObject(string schema, string condition, params object[] parameters);
        VHCoupon GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHCoupon _VHCoupon);
        /// <summary>
        /// InsertAllSubmit returns void rather than the bool that InsertOnSubmit gives for one
        /// record.
        /// </summary>
        void InsertAllSubmit(string schema, List<VHCoupon> _VHCoupons);

        int Update(string schema, VHCoupon _VHCoupon);
        void UpdateAllSubmit(string schema, List<VHCoupon> _VHCoupons);
        int Update(string schema, VHCoupon _VHCoupon, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, VHCoupon _VHCoupon);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHCoupon> _VHCoupons);
    }
}
