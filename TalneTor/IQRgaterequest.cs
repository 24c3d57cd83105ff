/*
 * Declares data-access members for QRGateRequest records keyed by a Guid RequestId, each taking a
 * schema string first. Members cover table and list reads, a paged list read, single lookups by
 * key or condition, and single and batch inserts, updates and deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IQRgaterequest
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<QRGateRequest> GetListObject(string schema);
        List<QRGateRequest> GetListObject(string schema, string condition, params object[] parameters);
        List<QRGateRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        QRGateRequest GetObject(string schema, Guid RequestId );
        QRGateRequest GetObject(string schema, string condition, params object[] parameters);
        QRGateRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Single insert reports a bool, while InsertAllSubmit below returns nothing, so only the
        /// single form gives callers a result to check.
        /// </summary>
        bool InsertOnSubmit(string schema, QRGateRequest _QRGateRequest);
        void InsertAllSubmit(string schema, List<QRGateRequest> _QRGateRequests);
        int Update(string schema, QRGateRequest _QRGateRequest);
        void UpdateAllSubmit(string schema, List<QRGateRequest> _QRGateRequests);
        /// <summary>
        /// No parameter array follows the condition here.
        /// </summary>
        int Update(string schema, QRGateRequest _QRGateRequest, string condition);
        int DeleteOnSubmit(string schema, Guid RequestId );
        int DeleteOnSubmit(string schema, QRGateRequest _QRGateRequest);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<QRGateRequest> _QRGateRequests);
    }
}
