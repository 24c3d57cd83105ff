/*
 * Declares data access for CRKeHoachTuan, keyed by a Guid named Id. The schema is given per call,
 * and each read comes as an untyped DataTable or as typed objects. Writes cover single objects,
 * conditions and whole lists.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CRKeHoachTuan rows within a given schema.
    /// </summary>
    public interface ICRkehoachtuan
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRKeHoachTuan> GetListObject(string schema);
        List<CRKeHoachTuan> GetListObject(string schema, string condition, params object[] parameters);
        List<CRKeHoachTuan> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRKeHoachTuan GetObject(string schema, Guid Id);
        CRKeHoachTuan GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list but no take or skip, unlike the paged list read above.
        /// </summary>
        CRKeHoachTuan GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CRKeHoachTuan _CRKeHoachTuan);
        void InsertAllSubmit(string schema, List<CRKeHoachTuan> _CRKeHoachTuans);
        int Update(string schema, CRKeHoachTuan _CRKeHoachTuan);
        void UpdateAllSubmit(string schema, List<CRKeHoachTuan> _CRKeHoachTuans);
        /// <summary>
        /// This Update variant adds a condition but has no parameters array, unlike the
        /// condition-based reads and deletes.
        /// </summary>
        int Update(string schema, CRKeHoachTuan _CRKeHoachTuan, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, CRKeHoachTuan _CRKeHoachTuan);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRKeHoachTuan> _CRKeHoachTuans);
    }
}
