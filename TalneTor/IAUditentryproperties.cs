/*
 * Declares the data-access contract for ElleDor.AuditEntryProperties rows under a per-call schema.
 * GetObject and DeleteOnSubmit share the single-row key, an int AuditEntryPropertyID. Results come
 * as an untyped DataTable or as typed objects.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IAUditentryproperties
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AuditEntryProperties> GetListObject(string schema);
        List<ElleDor.AuditEntryProperties> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AuditEntryProperties> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.AuditEntryProperties GetObject(string schema, int AuditEntryPropertyID);
        ElleDor.AuditEntryProperties GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetListObjectLimit, this method takes columns but no take or skip.
        /// </summary>
        ElleDor.AuditEntryProperties GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Only the single-row insert reports a bool. InsertAllSubmit, UpdateAllSubmit and
        /// DeleteAllSubmit return void, so a caller that batches rows gets no per-row outcome from
        /// this contract.
        /// </summary>
        bool InsertOnSubmit(string schema, ElleDor.AuditEntryProperties _AuditEntryProperties);
        void InsertAllSubmit(string schema, List<ElleDor.AuditEntryProperties> _AuditEntryPropertiess);
        int Update(string schema, ElleDor.AuditEntryProperties _AuditEntryProperties);
        void UpdateAllSubmit(string schema, List<ElleDor.AuditEntryProperties> _AuditEntryPropertiess);
        int Update(string schema, ElleDor.AuditEntryProperties _AuditEntryProperties, string condition);
        int DeleteOnSubmit(string schema, int AuditEntryPropertyID);
        int DeleteOnSubmit(string schema, ElleDor.AuditEntryProperties _AuditEntryProperties);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AuditEntryProperties> _AuditEntryPropertiess);
    }
}
