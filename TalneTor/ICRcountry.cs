/*
 * Specifies how CRCountry records, keyed by an int CountryId, are queried and changed. Queries
 * yield DataTable rows or typed objects and lists. Changes apply to one record or a list, and
 * every call leads with a schema string.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcountry
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRCountry> GetListObject(string schema);
        List<CRCountry> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRCountry> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// GetObject(schema, 3) binds here by its int key, while a string second argument binds to
        /// the condition overload.
        /// </summary>
        CRCountry GetObject(string schema, int CountryId);
        CRCountry GetObject(string schema, string condition, params Object[] parameters);
        CRCountry GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRCountry _CRCountry);
        void InsertAllSubmit(string schema, List<CRCountry> _CRCountrys);
        int Update(string schema, CRCountry _CRCountry);
        void UpdateAllSubmit(string schema, List<CRCountry> _CRCountrys);
        int Update(string schema, CRCountry _CRCountry, string condition);
        int DeleteOnSubmit(string schema, int CountryId);
        int DeleteOnSubmit(string schema, CRCountry _CRCountry);
        /// <summary>
        /// With no values after the condition, the params array is simply empty.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRCountry> _CRCountrys);
    }
}
