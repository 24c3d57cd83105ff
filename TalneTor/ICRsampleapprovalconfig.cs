/*
 * Declares read and write operations for CRSampleApprovalConfig records, each scoped by a leading
 * schema string. Reads come in three shapes: a DataTable, a List, or a single object fetched by
 * its Guid key or by a condition.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsampleapprovalconfig
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The params array lets callers pass any number of values after condition, including none.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleApprovalConfig> GetListObject(string schema);
        List<CRSampleApprovalConfig> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleApprovalConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSampleApprovalConfig GetObject(string schema, Guid Id);
        CRSampleApprovalConfig GetObject(string schema, string condition, params object[] parameters);
        CRSampleApprovalConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        /// <summary>
        /// Single inserts report a bool, single updates and deletes an int, and the list variants
        /// return nothing, so a caller of InsertAllSubmit gets no per-item result.
        /// </summary>
        bool InsertOnSubmit(string schema, CRSampleApprovalConfig _CRSampleApprovalConfig);
		void InsertAllSubmit(string schema, List<CRSampleApprovalConfig> _CRSampleApprovalConfigs);
        int Update(string schema, CRSampleApprovalConfig _CRSampleApprovalConfig);
        void UpdateAllSubmit(string schema, List<CRSampleApprovalConfig> _CRSampleApprovalConfigs);
        int Update(string schema, CRSampleApprovalConfig _CRSampleApprovalConfig, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, CRSampleApprovalConfig _CRSampleApprovalConfig);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleApprovalConfig> _CRSampleApprovalConfigs);
	}
}
