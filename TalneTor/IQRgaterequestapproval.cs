/*
 * Declares data-access members for QRGateRequestApproval records keyed by a Guid ApprovalId, each
 * taking a schema string first. Reads return a DataTable, a list or one record. InsertOnSubmit
 * reports a bool, single updates and deletes report an int, and the list-based writes return
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IQRgaterequestapproval
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<QRGateRequestApproval> GetListObject(string schema);
        List<QRGateRequestApproval> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// After the columns and condition strings come take and then skip; both are int, so the
        /// types do not check their order.
        /// </summary>
        List<QRGateRequestApproval> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        QRGateRequestApproval GetObject(string schema, Guid ApprovalId );
        QRGateRequestApproval GetObject(string schema, string condition, params object[] parameters);
        QRGateRequestApproval GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, QRGateRequestApproval _QRGateRequestApproval);
        void InsertAllSubmit(string schema, List<QRGateRequestApproval> _QRGateRequestApprovals);
        int Update(string schema, QRGateRequestApproval _QRGateRequestApproval);
        void UpdateAllSubmit(string schema, List<QRGateRequestApproval> _QRGateRequestApprovals);
        int Update(string schema, QRGateRequestApproval _QRGateRequestApproval, string condition);
        int DeleteOnSubmit(string schema, Guid ApprovalId );
        int DeleteOnSubmit(string schema, QRGateRequestApproval _QRGateRequestApproval);
        /// <summary>
        /// A Guid key overload sits beside this one, so any string condition lands here, with or
        /// without parameters.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<QRGateRequestApproval> _QRGateRequestApprovals);
    }
}
