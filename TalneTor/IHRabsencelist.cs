/*
 * Declares the IHRabsencelist operations over HRAbsenceList records, each taking a schema string
 * first, with single records addressed by a System.Guid Id.
 */
using ElleDor;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// The interface holds no properties, so the schema is chosen anew on every call, batch methods
    /// included.
    /// </summary>
    public interface IHRabsencelist
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRAbsenceList> GetListObject(string schema);
        List<HRAbsenceList> GetListObject(string schema, string condition, params object[] parameters);
        List<HRAbsenceList> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRAbsenceList GetObject(string schema, System.Guid Id);
        HRAbsenceList GetObject(string schema, string condition, params object[] parameters);
        HRAbsenceList GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Single-record writes report results, InsertOnSubmit as a bool and Update and
        /// DeleteOnSubmit as an int; the AllSubmit batch methods return void.
        /// </summary>
        bool InsertOnSubmit(string schema, HRAbsenceList _HRAbsenceList);
        void InsertAllSubmit(string schema, List<HRAbsenceList> _HRAbsenceLists);
        int Update(string schema, HRAbsenceList _HRAbsenceList);
        void UpdateAllSubmit(string schema, List<HRAbsenceList> _HRAbsenceLists);
        int Update(string schema, HRAbsenceList _HRAbsenceList, string condition);
        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, HRAbsenceList _HRAbsenceList);
        /// <summary>
        /// With parameters omitted, C# supplies an empty object array; passing null explicitly
        /// gives the method a null array.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRAbsenceList> _HRAbsenceLists);
    }
}
