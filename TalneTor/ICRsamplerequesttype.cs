/*
 * Declares reads and writes for CRSampleRequestType records under a caller-named schema. Reads
 * come as a DataTable, a List or one object located by Int32 Id or by condition, and writes
 * insert, update or delete single objects or Lists.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsamplerequesttype
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Takes a condition plus any number of values, which may be none.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestType> GetListObject(string schema);
        List<CRSampleRequestType> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleRequestType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSampleRequestType GetObject(string schema, Int32 Id);
        CRSampleRequestType GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequestType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSampleRequestType _CRSampleRequestType);
		void InsertAllSubmit(string schema, List<CRSampleRequestType> _CRSampleRequestTypes);
        /// <summary>
        /// The plain Update returns int and takes only the object, and the overload two lines below
        /// adds a condition.
        /// </summary>
        int Update(string schema, CRSampleRequestType _CRSampleRequestType);
        void UpdateAllSubmit(string schema, List<CRSampleRequestType> _CRSampleRequestTypes);
        int Update(string schema, CRSampleRequestType _CRSampleRequestType, string condition);
        int DeleteOnSubmit(string schema, Int32 Id);
        int DeleteOnSubmit(string schema, CRSampleRequestType _CRSampleRequestType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSampleRequestType> _CRSampleRequestTypes);
	}
}
