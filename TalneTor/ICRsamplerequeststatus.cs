/*
 * Declares the data-access contract for CRSampleRequestStatus records, with each call taking the
 * schema first. Reads return a DataTable, a List or one object, and writes insert, update or
 * delete one object or a List.
 */
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequeststatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestStatus> GetListObject(string schema);
        List<CRSampleRequestStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The key is typed decimal, the only decimal key among these contracts, so an int argument
        /// converts to it implicitly but a Guid does not.
        /// </summary>
        CRSampleRequestStatus GetObject(string schema, decimal Id);
        CRSampleRequestStatus GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequestStatus _CRSampleRequestStatus);
		void InsertAllSubmit(string schema, List<CRSampleRequestStatus> _CRSampleRequestStatuss);
        int Update(string schema, CRSampleRequestStatus _CRSampleRequestStatus);
        void UpdateAllSubmit(string schema, List<CRSampleRequestStatus> _CRSampleRequestStatuss);
        int Update(string schema, CRSampleRequestStatus _CRSampleRequestStatus, string condition);
        /// <summary>
        /// Delete by key takes the same decimal type as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, decimal Id);
        int DeleteOnSubmit(string schema, CRSampleRequestStatus _CRSampleRequestStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequestStatus> _CRSampleRequestStatuss);
	}
}
