/*
 * Declares how CRSampleRequestRDType records are fetched and changed, with every call naming its
 * schema first. Fetches return a DataTable, a List or a single object found by Int32 TypeId or by
 * condition, and changes add, update or remove one object or a List.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;
using Dapper;
namespace TalneTor
{
    public interface ICRsamplerequestrdtype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestRDType> GetListObject(string schema);
        List<CRSampleRequestRDType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns and condition, then take and skip, then any condition values in the params
        /// array.
        /// </summary>
        List<CRSampleRequestRDType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSampleRequestRDType GetObject(string schema, Int32 TypeId);
        CRSampleRequestRDType GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequestRDType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequestRDType _CRSampleRequestRDType);
		void InsertAllSubmit(string schema, List<CRSampleRequestRDType> _CRSampleRequestRDTypes);
        int Update(string schema, CRSampleRequestRDType _CRSampleRequestRDType);
        void UpdateAllSubmit(string schema, List<CRSampleRequestRDType> _CRSampleRequestRDTypes);
        int Update(string schema, CRSampleRequestRDType _CRSampleRequestRDType, string condition);
        /// <summary>
        /// Removal by key takes the Int32 TypeId, while the other two overloads take the object or
        /// a condition.
        /// </summary>
        int DeleteOnSubmit(string schema, Int32 TypeId);
        int DeleteOnSubmit(string schema, CRSampleRequestRDType _CRSampleRequestRDType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequestRDType> _CRSampleRequestRDTypes);
	}
}
