/*
 * Declares the contract for working with CRSampleRequestComment records under a caller-given
 * schema: reading them into a DataTable, a List or a single object, and inserting, updating or
 * deleting them one at a time or as a List. The key is a Guid CommentId.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequestcomment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestComment> GetListObject(string schema);
        List<CRSampleRequestComment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Here columns, condition, take and skip come in that order, then any parameter values for
        /// the condition.
        /// </summary>
        List<CRSampleRequestComment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSampleRequestComment GetObject(string schema, Guid CommentId);
        CRSampleRequestComment GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequestComment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequestComment _CRSampleRequestComment);
		/// <summary>
		/// The batch methods take a List rather than an array and return void.
		/// </summary>
		void InsertAllSubmit(string schema, List<CRSampleRequestComment> _CRSampleRequestComments);
        int Update(string schema, CRSampleRequestComment _CRSampleRequestComment);
        void UpdateAllSubmit(string schema, List<CRSampleRequestComment> _CRSampleRequestComments);
        int Update(string schema, CRSampleRequestComment _CRSampleRequestComment, string condition);
        int DeleteOnSubmit(string schema, Guid CommentId);
        int DeleteOnSubmit(string schema, CRSampleRequestComment _CRSampleRequestComment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequestComment> _CRSampleRequestComments);
	}
}
