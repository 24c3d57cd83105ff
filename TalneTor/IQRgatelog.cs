/*
 * Declares data-access members for QRGateLog records keyed by a Guid LogId, each taking a schema
 * string first. Reads return a DataTable, a list or one QRGateLog. InsertOnSubmit reports a bool,
 * single updates and deletes report an int, and batch writes return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IQRgatelog
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<QRGateLog> GetListObject(string schema);
        List<QRGateLog> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take precedes skip and both are int, so the compiler cannot catch them swapped.
        /// </summary>
        List<QRGateLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        QRGateLog GetObject(string schema, Guid LogId );
        QRGateLog GetObject(string schema, string condition, params object[] parameters);
        QRGateLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, QRGateLog _QRGateLog);
        void InsertAllSubmit(string schema, List<QRGateLog> _QRGateLogs);
        int Update(string schema, QRGateLog _QRGateLog);
        void UpdateAllSubmit(string schema, List<QRGateLog> _QRGateLogs);
        int Update(string schema, QRGateLog _QRGateLog, string condition);
        /// <summary>
        /// Takes a Guid, so a lone string argument goes to the condition overload instead.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid LogId );
        int DeleteOnSubmit(string schema, QRGateLog _QRGateLog);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<QRGateLog> _QRGateLogs);
    }
}
