/*
 * Declares the data-access contract for HRTimekeepingAdjustmentRequest records, keyed by a Guid
 * AdjustmentRequestID. Every member takes a schema string first. Reads return a DataTable, a list
 * or one object, and each write kind pairs a single-record call with a list batch that returns
 * void.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRtimekeepingadjustmentrequest
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRTimekeepingAdjustmentRequest> GetListObject(string schema);
        List<HRTimekeepingAdjustmentRequest> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Extends the condition query with a column list and take and skip ints. Any values after
        /// skip fill the params array, which is empty when none are passed.
        /// </summary>
        List<HRTimekeepingAdjustmentRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRTimekeepingAdjustmentRequest GetObject(string schema, Guid AdjustmentRequestID);
        HRTimekeepingAdjustmentRequest GetObject(string schema, string condition, params object[] parameters);
        HRTimekeepingAdjustmentRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest);
        void InsertAllSubmit(string schema, List<HRTimekeepingAdjustmentRequest> _HRTimekeepingAdjustmentRequests);
        
        int Update(string schema, HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest);
        void UpdateAllSubmit(string schema, List<HRTimekeepingAdjustmentRequest> _HRTimekeepingAdjustmentRequests);

        /// <summary>
        /// This Update overload adds a condition string, and a string third argument selects it
        /// over the entity-only form.
        /// </summary>
        int Update(string schema, HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest, string condition);

        int DeleteOnSubmit(string schema, Guid AdjustmentRequestID);
        int DeleteOnSubmit(string schema, HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRTimekeepingAdjustmentRequest> _HRTimekeepingAdjustmentRequests);
        
    }

}
