/*
 * Declares the data-access contract for CRProformaDetail objects. Every member takes a schema
 * string first. Reads return a DataTable, a list or a single object, and writes come in one-object
 * and whole-list forms. Lookups and deletes by key use a Guid ProformaDetailId, while other reads
 * and deletes take a condition string with its values passed separately.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng ProformaDetail
    /// </summary>
    public interface ICRproformadetail
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A call with only a schema and a condition binds here, because C# lets a params argument
        /// be left out and then passes an empty parameters array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRProformaDetail> GetListObject(string schema);
        List<CRProformaDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Take comes before skip in this signature, and the params values must follow both.
        /// </summary>
        List<CRProformaDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRProformaDetail GetObject(string schema, System.Guid ProformaDetailId);
        CRProformaDetail GetObject(string schema, string condition, params object[] parameters);
        CRProformaDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CRProformaDetail _CRProformaDetail);
        void InsertAllSubmit(string schema, List<CRProformaDetail> _CRProformaDetails);

        int Update(string schema, CRProformaDetail _CRProformaDetail);
        void UpdateAllSubmit(string schema, List<CRProformaDetail> _CRProformaDetails);

        int Update(string schema, CRProformaDetail _CRProformaDetail, string condition);

        int DeleteOnSubmit(string schema, System.Guid ProformaDetailId);
        int DeleteOnSubmit(string schema, CRProformaDetail _CRProformaDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRProformaDetail> _CRProformaDetails);

    }

    
}
