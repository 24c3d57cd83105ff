/*
 * Defines schema-scoped access to ElleDor.IVCostAdjustmentLog records keyed by a Guid
 * AdjustmentId. Callers can fetch everything as a DataTable or a List, filter with a condition and
 * params values, restrict columns and use take and skip counts, or fetch a single match. The write
 * methods mirror each other: one record or a List for insert, update and delete, with deletion
 * also possible by key or by condition.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVcostadjustmentlog
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVCostAdjustmentLog> GetListObject(string schema);

        List<ElleDor.IVCostAdjustmentLog> GetListObject(string schema, string condition, params object[] parameters);

        List<ElleDor.IVCostAdjustmentLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// A Guid second argument picks this overload. A string picks the condition overload on the
        /// next declaration.
        /// </summary>
        ElleDor.IVCostAdjustmentLog GetObject(string schema, Guid AdjustmentId);

        ElleDor.IVCostAdjustmentLog GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVCostAdjustmentLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVCostAdjustmentLog _IVCostAdjustmentLog);

        void InsertAllSubmit(string schema, List<ElleDor.IVCostAdjustmentLog> _IVCostAdjustmentLogs);

        int Update(string schema, ElleDor.IVCostAdjustmentLog _IVCostAdjustmentLog);

        void UpdateAllSubmit(string schema, List<ElleDor.IVCostAdjustmentLog> _IVCostAdjustmentLogs);

        int Update(string schema, ElleDor.IVCostAdjustmentLog _IVCostAdjustmentLog, string condition);

        /// <summary>
        /// Three delete overloads share this name, distinguished by the second argument's type: a
        /// Guid key, a whole record, or a condition string followed by parameter values.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid AdjustmentId);

        int DeleteOnSubmit(string schema, ElleDor.IVCostAdjustmentLog _IVCostAdjustmentLog);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVCostAdjustmentLog> _IVCostAdjustmentLogs);
    }
}
