/*
 * Declares the data-access contract for ElleDor.AuditEntries rows, with each call naming its
 * schema. Rows are keyed by an int AuditEntryID. Beyond that key, lookups and deletes accept a
 * condition string followed by any number of values.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IAUditentries
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AuditEntries> GetListObject(string schema);
        List<ElleDor.AuditEntries> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Parameter order is columns, condition, take, skip and then the condition's values. Take
        /// and skip are fixed positions, so they cannot be left out even when no paging is wanted.
        /// </summary>
        List<ElleDor.AuditEntries> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.AuditEntries GetObject(string schema, int AuditEntryID);
        ElleDor.AuditEntries GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AuditEntries GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AuditEntries _AuditEntries);
        void InsertAllSubmit(string schema, List<ElleDor.AuditEntries> _AuditEntriess);
        int Update(string schema, ElleDor.AuditEntries _AuditEntries);
        void UpdateAllSubmit(string schema, List<ElleDor.AuditEntries> _AuditEntriess);
        int Update(string schema, ElleDor.AuditEntries _AuditEntries, string condition);
        int DeleteOnSubmit(string schema, int AuditEntryID);
        int DeleteOnSubmit(string schema, ElleDor.AuditEntries _AuditEntries);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AuditEntries> _AuditEntriess);
    }
}
