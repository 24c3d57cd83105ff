/*
 * Declares data access for CRSampleRequet records, with the schema passed first on every call.
 * Records are keyed by a Guid SampleRequestId, and every operation has a single-object form, while
 * insert, update and delete also have a List form.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequet
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequet> GetListObject(string schema);
        List<CRSampleRequet> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleRequet> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Here GetObject takes the Guid key, and the overload on the next line takes a condition
        /// and trailing values.
        /// </summary>
        CRSampleRequet GetObject(string schema, Guid SampleRequestId);
        CRSampleRequet GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequet GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequet _CRSampleRequet);
		void InsertAllSubmit(string schema, List<CRSampleRequet> _CRSampleRequets);
        int Update(string schema, CRSampleRequet _CRSampleRequet);
        void UpdateAllSubmit(string schema, List<CRSampleRequet> _CRSampleRequets);
        int Update(string schema, CRSampleRequet _CRSampleRequet, string condition);
        int DeleteOnSubmit(string schema, Guid SampleRequestId);
        int DeleteOnSubmit(string schema, CRSampleRequet _CRSampleRequet);
        /// <summary>
        /// The condition overload ends in a params array, so the condition can be passed without
        /// values.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequet> _CRSampleRequets);
	}
}
