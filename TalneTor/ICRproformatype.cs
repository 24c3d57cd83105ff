/*
 * Describes how CRProformaType objects are fetched and stored under a schema string that leads
 * every signature. Reads yield a DataTable, a List or one object, and writes accept one object or
 * a List. The Guid ProformaTypeId is the key for GetObject and for the key form of DeleteOnSubmit.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ICRproformatype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRProformaType> GetListObject(string schema);
        List<CRProformaType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Columns and condition are separate strings, and take comes before skip.
        /// </summary>
        List<CRProformaType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRProformaType GetObject(string schema, System.Guid ProformaTypeId);
        CRProformaType GetObject(string schema, string condition, params object[] parameters);
        CRProformaType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CRProformaType _CRProformaType);
        /// <summary>
        /// The list forms of insert, update and delete return void, so a caller gets no per-item
        /// result from them, unlike the single-object forms.
        /// </summary>
        void InsertAllSubmit(string schema, List<CRProformaType> _CRProformaTypes);

        int Update(string schema, CRProformaType _CRProformaType);
        void UpdateAllSubmit(string schema, List<CRProformaType> _CRProformaTypes);

        int Update(string schema, CRProformaType _CRProformaType, string condition);

        int DeleteOnSubmit(string schema, System.Guid ProformaTypeId);
        int DeleteOnSubmit(string schema, CRProformaType _CRProformaType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRProformaType> _CRProformaTypes);

    }

}
