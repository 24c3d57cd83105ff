/*
 * Declares data access for CRSampleRequest records: three read shapes, plus single and list
 * inserts, updates and deletes, each taking the schema name as its first argument. The key is a
 * Guid named SampleRequestId.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequest
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequest> GetListObject(string schema);
        List<CRSampleRequest> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The Guid key overload and the condition overload share the name GetObject, and the type
        /// of the second argument picks which one is called.
        /// </summary>
        CRSampleRequest GetObject(string schema, Guid SampleRequestId);
        CRSampleRequest GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequest _CRSampleRequest);
		void InsertAllSubmit(string schema, List<CRSampleRequest> _CRSampleRequests);
        int Update(string schema, CRSampleRequest _CRSampleRequest);
        void UpdateAllSubmit(string schema, List<CRSampleRequest> _CRSampleRequests);
        int Update(string schema, CRSampleRequest _CRSampleRequest, string condition);
        /// <summary>
        /// Three DeleteOnSubmit overloads select records differently: by key, by a whole object, or
        /// by a condition with parameters, and all of them return int.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid SampleRequestId);
        int DeleteOnSubmit(string schema, CRSampleRequest _CRSampleRequest);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequest> _CRSampleRequests);
	}
}
