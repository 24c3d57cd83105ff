/*
 * Declares the data-access operations for CRContinent records keyed by an int ContinentId. Reads
 * return DataTable rows or typed CRContinent objects. Single and list writes cover insert, update
 * and delete, and each member starts with the schema string.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcontinent
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRContinent> GetListObject(string schema);
        List<CRContinent> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRContinent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// An int second argument picks this key lookup; a string picks the condition overload
        /// instead.
        /// </summary>
        CRContinent GetObject(string schema, int ContinentId);
        CRContinent GetObject(string schema, string condition, params Object[] parameters);
        CRContinent GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRContinent _CRContinent);
        /// <summary>
        /// This returns nothing, unlike InsertOnSubmit's bool, so per-record insert results are not
        /// reported.
        /// </summary>
        void InsertAllSubmit(string schema, List<CRContinent> _CRContinents);
        int Update(string schema, CRContinent _CRContinent);
        void UpdateAllSubmit(string schema, List<CRContinent> _CRContinents);
        int Update(string schema, CRContinent _CRContinent, string condition);
        int DeleteOnSubmit(string schema, int ContinentId);
        int DeleteOnSubmit(string schema, CRContinent _CRContinent);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRContinent> _CRContinents);
    }
}
