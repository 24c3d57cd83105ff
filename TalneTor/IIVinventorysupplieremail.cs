/*
 * Declares schema-scoped data access for ElleDor.IVInventorySupplierEmail records keyed by a Guid
 * named ID. Reads return DataTables, Lists or single objects, selected by key, by a condition
 * string with params values, or by a column list. The list form adds take and skip counts.
 * Inserts, updates and deletes each accept one record or a List, and delete also accepts the key
 * or a condition.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVinventorysupplieremail
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVInventorySupplierEmail> GetListObject(string schema);

        List<ElleDor.IVInventorySupplierEmail> GetListObject(string schema, string condition, params object[] parameters);

        List<ElleDor.IVInventorySupplierEmail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// The key parameter is a Guid named ID, and a string argument resolves to the condition
        /// overload instead.
        /// </summary>
        ElleDor.IVInventorySupplierEmail GetObject(string schema, Guid ID);

        ElleDor.IVInventorySupplierEmail GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVInventorySupplierEmail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail);

        void InsertAllSubmit(string schema, List<ElleDor.IVInventorySupplierEmail> _IVInventorySupplierEmails);

        int Update(string schema, ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail);

        void UpdateAllSubmit(string schema, List<ElleDor.IVInventorySupplierEmail> _IVInventorySupplierEmails);

        int Update(string schema, ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail, string condition);

        /// <summary>
        /// Deletes by the Guid ID. The overloads below take a record or a condition.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid ID);

        int DeleteOnSubmit(string schema, ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVInventorySupplierEmail> _IVInventorySupplierEmails);
    }
}
