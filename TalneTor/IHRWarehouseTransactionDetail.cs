/*
 * Defines reads and writes for HRWarehouseTransactionDetail records, each keyed by the Guid
 * DetailID. Every member is scoped by a schema string; reads come as a DataTable, a typed list or
 * one object, and writes come in single and list forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRwarehousetransactiondetail
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRWarehouseTransactionDetail> GetListObject(string schema);

        List<HRWarehouseTransactionDetail> GetListObject(string schema, string condition, params object[] parameters);

        List<HRWarehouseTransactionDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up by DetailID alone; filtering by any other field goes through the condition
        /// overloads.
        /// </summary>
        HRWarehouseTransactionDetail GetObject(string schema, Guid DetailID);

        HRWarehouseTransactionDetail GetObject(string schema, string condition, params object[] parameters);

        HRWarehouseTransactionDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, HRWarehouseTransactionDetail _HRWarehouseTransactionDetail);

        void InsertAllSubmit(string schema, List<HRWarehouseTransactionDetail> _HRWarehouseTransactionDetails);

        int Update(string schema, HRWarehouseTransactionDetail _HRWarehouseTransactionDetail);

        /// <summary>
        /// Batch update that returns void, unlike the single Update, which returns an int.
        /// </summary>
        void UpdateAllSubmit(string schema, List<HRWarehouseTransactionDetail> _HRWarehouseTransactionDetails);

        int Update(string schema, HRWarehouseTransactionDetail _HRWarehouseTransactionDetail, string condition);

        int DeleteOnSubmit(string schema, Guid DetailID);

        int DeleteOnSubmit(string schema, HRWarehouseTransactionDetail _HRWarehouseTransactionDetail);

        /// <summary>
        /// Deletes whatever rows the condition selects, with the condition's values given in the
        /// params array.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRWarehouseTransactionDetail> _HRWarehouseTransactionDetails);
    }
}
