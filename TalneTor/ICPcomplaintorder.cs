/*
 * Sets out the storage operations for CPComplaintOrder objects, which are identified by a Guid.
 * Each member receives the schema as its first argument. Reads are offered both as an untyped
 * DataTable and as typed results, and changes can target one object, a Guid key, a condition or a
 * list.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CPComplaintOrder rows within a given schema.
    /// </summary>
    public interface ICPcomplaintorder
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CPComplaintOrder> GetListObject(string schema);
        List<CPComplaintOrder> GetListObject(string schema, string condition, params object[] parameters);
        List<CPComplaintOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CPComplaintOrder GetObject(string schema, Guid Id);
        /// <summary>
        /// The overload is picked by the type of the second argument: a Guid selects the key lookup
        /// above, and a string selects this condition form.
        /// </summary>
        CPComplaintOrder GetObject(string schema, string condition, params object[] parameters);
        CPComplaintOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CPComplaintOrder _CPComplaintOrder);
        void InsertAllSubmit(string schema, List<CPComplaintOrder> _CPComplaintOrders);
        /// <summary>
        /// Inserting one object reports a bool, while Update and every DeleteOnSubmit overload
        /// report an int, so the two kinds of result need different checks.
        /// </summary>
        int Update(string schema, CPComplaintOrder _CPComplaintOrder);
        void UpdateAllSubmit(string schema, List<CPComplaintOrder> _CPComplaintOrders);
        int Update(string schema, CPComplaintOrder _CPComplaintOrder, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, CPComplaintOrder _CPComplaintOrder);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CPComplaintOrder> _CPComplaintOrders);
    }
}
