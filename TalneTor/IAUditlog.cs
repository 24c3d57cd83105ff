/*
 * Declares the data-access contract for ElleDor.AuditLog rows, with the schema given on every
 * call. Rows are keyed by a long Id. An int argument such as 42 converts implicitly and still
 * binds to the key overloads of GetObject and DeleteOnSubmit, never to the string condition
 * overloads.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IAUditlog
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AuditLog> GetListObject(string schema);
        List<ElleDor.AuditLog> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AuditLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.AuditLog GetObject(string schema, long Id);
        ElleDor.AuditLog GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AuditLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AuditLog _AuditLog);
        void InsertAllSubmit(string schema, List<ElleDor.AuditLog> _AuditLogs);
        int Update(string schema, ElleDor.AuditLog _AuditLog);
        void UpdateAllSubmit(string schema, List<ElleDor.AuditLog> _AuditLogs);
        /// <summary>
        /// This condition overload has no value list, unlike the condition overloads for reads and
        /// deletes, so any value must be written into the condition string.
        /// </summary>
        int Update(string schema, ElleDor.AuditLog _AuditLog, string condition);
        int DeleteOnSubmit(string schema, long Id);
        int DeleteOnSubmit(string schema, ElleDor.AuditLog _AuditLog);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AuditLog> _AuditLogs);
    }
}
