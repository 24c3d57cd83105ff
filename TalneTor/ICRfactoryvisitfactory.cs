/*
 * Gives the persistence contract for CRFactoryVisitFactory, keyed by a Guid. The schema goes with
 * each call instead of being fixed on the implementation. Reads are available as a DataTable, a
 * list, a paged list or a single object, and each write exists for one object and for a list.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CRFactoryVisitFactory rows within a given schema.
    /// </summary>
    public interface ICRfactoryvisitfactory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRFactoryVisitFactory> GetListObject(string schema);
        List<CRFactoryVisitFactory> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take is placed before skip, ahead of the trailing parameters array, so positional
        /// arguments must not be swapped.
        /// </summary>
        List<CRFactoryVisitFactory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRFactoryVisitFactory GetObject(string schema, Guid Id);
        CRFactoryVisitFactory GetObject(string schema, string condition, params object[] parameters);
        CRFactoryVisitFactory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CRFactoryVisitFactory _CRFactoryVisitFactory);
        void InsertAllSubmit(string schema, List<CRFactoryVisitFactory> _CRFactoryVisitFactorys);
        int Update(string schema, CRFactoryVisitFactory _CRFactoryVisitFactory);
        void UpdateAllSubmit(string schema, List<CRFactoryVisitFactory> _CRFactoryVisitFactorys);
        int Update(string schema, CRFactoryVisitFactory _CRFactoryVisitFactory, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, CRFactoryVisitFactory _CRFactoryVisitFactory);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The list forms of insert, update and delete return void and give the caller no row
        /// count, unlike the int returned by the single-object Update and DeleteOnSubmit.
        /// </summary>
        void DeleteAllSubmit(string schema, List<CRFactoryVisitFactory> _CRFactoryVisitFactorys);
    }
}
