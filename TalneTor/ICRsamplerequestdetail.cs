/*
 * Declares operations to query and change CRSampleRequestDetail records inside a schema named by
 * the caller. Queries return a DataTable, a List or one object, and changes cover insert, update
 * and delete, each with a single-object form and a List form.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequestdetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestDetail> GetListObject(string schema);
        List<CRSampleRequestDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleRequestDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// This is the only key in these contracts typed Int64, and callers holding an int Id widen
        /// to it implicitly.
        /// </summary>
        CRSampleRequestDetail GetObject(string schema, Int64 Id);
        CRSampleRequestDetail GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns a single object using a chosen columns string, but takes no take or skip.
        /// </summary>
        CRSampleRequestDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequestDetail _CRSampleRequestDetail);
		void InsertAllSubmit(string schema, List<CRSampleRequestDetail> _CRSampleRequestDetails);
        int Update(string schema, CRSampleRequestDetail _CRSampleRequestDetail);
        void UpdateAllSubmit(string schema, List<CRSampleRequestDetail> _CRSampleRequestDetails);
        int Update(string schema, CRSampleRequestDetail _CRSampleRequestDetail, string condition);
        /// <summary>
        /// The delete-by-key overload uses the same Int64 type as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, Int64 Id);
        int DeleteOnSubmit(string schema, CRSampleRequestDetail _CRSampleRequestDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequestDetail> _CRSampleRequestDetails);
	}
}
