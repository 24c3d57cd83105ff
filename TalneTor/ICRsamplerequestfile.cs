/*
 * Declares how CRSampleRequestFile records are read and written under a schema chosen per call.
 * Reads return a DataTable, a List, or one record found by Guid Id or by condition, and writes
 * insert, update and delete one record or a List.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequestfile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestFile> GetListObject(string schema);
        List<CRSampleRequestFile> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paging is expressed by the take and skip ints, which follow a columns string and the
        /// condition.
        /// </summary>
        List<CRSampleRequestFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSampleRequestFile GetObject(string schema, Guid Id);
        CRSampleRequestFile GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequestFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequestFile _CRSampleRequestFile);
		void InsertAllSubmit(string schema, List<CRSampleRequestFile> _CRSampleRequestFiles);
        int Update(string schema, CRSampleRequestFile _CRSampleRequestFile);
        void UpdateAllSubmit(string schema, List<CRSampleRequestFile> _CRSampleRequestFiles);
        /// <summary>
        /// The second Update overload takes a condition string but no parameter values.
        /// </summary>
        int Update(string schema, CRSampleRequestFile _CRSampleRequestFile, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, CRSampleRequestFile _CRSampleRequestFile);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequestFile> _CRSampleRequestFiles);
	}
}
