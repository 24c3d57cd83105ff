/*
 * Declares what a VHCouponDetail store must provide, keyed by a Guid Id: DataTable and typed-list
 * reads, single-object lookups by key or condition, and inserts, updates and deletes for one
 * record or a list. Each member is scoped by the schema string passed first.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface IVHcoupondetail
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<VHCouponDetail> GetListObject(string schema);
        List<VHCouponDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<VHCouponDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        VHCouponDetail GetObject(string schema, Guid Id);
        VHCouponDetail GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list and a condition but, unlike GetListObjectLimit, no take or skip
        /// counts, and yields one object.
        /// </summary>
        VHCouponDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHCouponDetail _VHCouponDetail);
        void InsertAllSubmit(string schema, List<VHCouponDetail> _VHCouponDetails);

        int Update(string schema, VHCouponDetail _VHCouponDetail);
        void UpdateAllSubmit(string schema, List<VHCouponDetail> _VHCouponDetails);
        int Update(string schema, VHCouponDetail _VHCouponDetail, string condition);
        /// <summary>
        /// Deletion can be by Guid Id, by entity, or by condition with params values.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, VHCouponDetail _VHCouponDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHCouponDetail> _VHCouponDetails);
    }
}
