/*
 * Declares the read and write contract for CRSampleRequestHistoryDetail records, scoped by a
 * schema string on every call. Lookups use a Guid HistoryDetailId or a condition with optional
 * values; results come as a DataTable, a List or one object, and writes work on one object or a
 * List.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequesthistorydetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestHistoryDetail> GetListObject(string schema);
        List<CRSampleRequestHistoryDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleRequestHistoryDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Both the key lookup and the key delete take a Guid, so a condition overload is chosen
        /// instead by passing a string as the second argument.
        /// </summary>
        CRSampleRequestHistoryDetail GetObject(string schema, Guid HistoryDetailId);
        CRSampleRequestHistoryDetail GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequestHistoryDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        /// <summary>
        /// InsertOnSubmit reports a bool, while the Update and DeleteOnSubmit overloads report an
        /// int.
        /// </summary>
        bool InsertOnSubmit(string schema, CRSampleRequestHistoryDetail _CRSampleRequestHistoryDetail);
		void InsertAllSubmit(string schema, List<CRSampleRequestHistoryDetail> _CRSampleRequestHistoryDetails);
        int Update(string schema, CRSampleRequestHistoryDetail _CRSampleRequestHistoryDetail);
        void UpdateAllSubmit(string schema, List<CRSampleRequestHistoryDetail> _CRSampleRequestHistoryDetails);
        int Update(string schema, CRSampleRequestHistoryDetail _CRSampleRequestHistoryDetail, string condition);
        int DeleteOnSubmit(string schema, Guid HistoryDetailId);
        int DeleteOnSubmit(string schema, CRSampleRequestHistoryDetail _CRSampleRequestHistoryDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequestHistoryDetail> _CRSampleRequestHistoryDetails);
	}
}
