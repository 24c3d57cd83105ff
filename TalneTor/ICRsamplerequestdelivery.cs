/*
 * Describes the reads and writes available for CRSampleRequestDelivery records, each scoped by a
 * schema string passed first. Records are looked up by an Int32 Id or by a condition string with
 * optional parameter values, and written either singly or as a whole List.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;
using Dapper;
namespace TalneTor
{
    public interface ICRsamplerequestdelivery
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSampleRequestDelivery> GetListObject(string schema);
        List<CRSampleRequestDelivery> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSampleRequestDelivery> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSampleRequestDelivery GetObject(string schema, Int32 Id);
        CRSampleRequestDelivery GetObject(string schema, string condition, params object[] parameters);
        CRSampleRequestDelivery GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        /// <summary>
        /// Insert alone returns bool, while the two Update overloads and the three DeleteOnSubmit
        /// overloads return int.
        /// </summary>
        bool InsertOnSubmit(string schema, CRSampleRequestDelivery _CRSampleRequestDelivery);
		void InsertAllSubmit(string schema, List<CRSampleRequestDelivery> _CRSampleRequestDeliverys);
        int Update(string schema, CRSampleRequestDelivery _CRSampleRequestDelivery);
        void UpdateAllSubmit(string schema, List<CRSampleRequestDelivery> _CRSampleRequestDeliverys);
        /// <summary>
        /// Besides the object, this overload takes a condition string with no trailing parameter
        /// array.
        /// </summary>
        int Update(string schema, CRSampleRequestDelivery _CRSampleRequestDelivery, string condition);
        int DeleteOnSubmit(string schema, Int32 Id);
        int DeleteOnSubmit(string schema, CRSampleRequestDelivery _CRSampleRequestDelivery);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Deletes for a List return void, unlike the single-item deletes.
        /// </summary>
        void DeleteAllSubmit(string schema, List<CRSampleRequestDelivery> _CRSampleRequestDeliverys);
	}
}
