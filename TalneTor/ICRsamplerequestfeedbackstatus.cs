/*
 * Declares the data-access contract for CRSampleRequestFeedbackStatus records. Each member takes
 * the schema as its first argument; reads return a DataTable, a List or one object, found by Int32
 * Id or by condition, and writes insert, update or delete one object or a List of them.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequestfeedbackstatus
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Because of params, callers may pass the condition alone, with no values after it.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestFeedbackStatus> GetListObject(string schema);
        List<CRSampleRequestFeedbackStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleRequestFeedbackStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSampleRequestFeedbackStatus GetObject(string schema, Int32 Id);
        CRSampleRequestFeedbackStatus GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequestFeedbackStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus);
		/// <summary>
		/// The List parameter name ends in a doubled s, and that spelling matters only to callers
		/// that use named arguments.
		/// </summary>
		void InsertAllSubmit(string schema, List<CRSampleRequestFeedbackStatus> _CRSampleRequestFeedbackStatuss);
        int Update(string schema, CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus);
        void UpdateAllSubmit(string schema, List<CRSampleRequestFeedbackStatus> _CRSampleRequestFeedbackStatuss);
        int Update(string schema, CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus, string condition);
        /// <summary>
        /// Three overloads share this name, taking a key, an object, or a condition with values.
        /// </summary>
        int DeleteOnSubmit(string schema, Int32 Id);
        int DeleteOnSubmit(string schema, CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequestFeedbackStatus> _CRSampleRequestFeedbackStatuss);
	}
}
