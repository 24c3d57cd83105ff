/*
 * Defines the operations for loading and changing CRSampleRequestHistory records, each taking the
 * target schema first. A record is found by its Guid HistoryId or by a condition with trailing
 * values, and the list forms return either a DataTable or a typed List.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequesthistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestHistory> GetListObject(string schema);
        List<CRSampleRequestHistory> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleRequestHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSampleRequestHistory GetObject(string schema, Guid HistoryId);
        CRSampleRequestHistory GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The single-object Limit read takes columns and condition but, unlike the list form, no
        /// take or skip.
        /// </summary>
        CRSampleRequestHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequestHistory _CRSampleRequestHistory);
		/// <summary>
		/// Batch insert, update and delete each take a List and return nothing.
		/// </summary>
		void InsertAllSubmit(string schema, List<CRSampleRequestHistory> _CRSampleRequestHistorys);
        int Update(string schema, CRSampleRequestHistory _CRSampleRequestHistory);
        void UpdateAllSubmit(string schema, List<CRSampleRequestHistory> _CRSampleRequestHistorys);
        int Update(string schema, CRSampleRequestHistory _CRSampleRequestHistory, string condition);
        int DeleteOnSubmit(string schema, Guid HistoryId);
        int DeleteOnSubmit(string schema, CRSampleRequestHistory _CRSampleRequestHistory);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequestHistory> _CRSampleRequestHistorys);
	}
}
