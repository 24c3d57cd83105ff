/*
 * Lists the operations callers use to fetch, add, change and remove CRSampleApprovalLevel records,
 * with every call naming its schema first. Lookups by key use an Int32 Id, while other reads and
 * one delete overload take a condition string with trailing parameter values.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsampleapprovallevel
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleApprovalLevel> GetListObject(string schema);
        List<CRSampleApprovalLevel> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleApprovalLevel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSampleApprovalLevel GetObject(string schema, Int32 Id);
        CRSampleApprovalLevel GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetListObjectLimit, this single-object variant takes columns and condition but no
        /// take or skip.
        /// </summary>
        CRSampleApprovalLevel GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleApprovalLevel _CRSampleApprovalLevel);
		void InsertAllSubmit(string schema, List<CRSampleApprovalLevel> _CRSampleApprovalLevels);
        int Update(string schema, CRSampleApprovalLevel _CRSampleApprovalLevel);
        void UpdateAllSubmit(string schema, List<CRSampleApprovalLevel> _CRSampleApprovalLevels);
        /// <summary>
        /// This Update overload adds a condition string but, unlike the condition overloads for
        /// reads and deletes, no params array follows it.
        /// </summary>
        int Update(string schema, CRSampleApprovalLevel _CRSampleApprovalLevel, string condition);
        int DeleteOnSubmit(string schema, Int32 Id);
        int DeleteOnSubmit(string schema, CRSampleApprovalLevel _CRSampleApprovalLevel);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleApprovalLevel> _CRSampleApprovalLevels);
	}
}
