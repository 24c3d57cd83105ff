/*
 * Declares the data-access contract for SignRequestTargetType records, addressed by an int Id.
 * Every member takes a schema string first, so the caller chooses the schema on each call. Reads
 * return either a DataTable or typed objects, and writes come in single-item and list forms.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ISIgnrequesttargettype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<SignRequestTargetType> GetListObject(string schema);
        List<SignRequestTargetType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The int arguments come as take then skip, so a request for rows 41 to 60 passes 20 and
        /// then 40.
        /// </summary>
        List<SignRequestTargetType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        SignRequestTargetType GetObject(string schema, int Id);
        SignRequestTargetType GetObject(string schema, string condition, params object[] parameters);
        SignRequestTargetType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SignRequestTargetType _SignRequestTargetType);
        /// <summary>
        /// The list forms of insert, update and delete return void, unlike their single-item
        /// counterparts, which return a bool or an int.
        /// </summary>
        void InsertAllSubmit(string schema, List<SignRequestTargetType> _SignRequestTargetTypes);
        int Update(string schema, SignRequestTargetType _SignRequestTargetType);
        void UpdateAllSubmit(string schema, List<SignRequestTargetType> _SignRequestTargetTypes);
        int Update(string schema, SignRequestTargetType _SignRequestTargetType, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, SignRequestTargetType _SignRequestTargetType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<SignRequestTargetType> _SignRequestTargetTypes);
    }
}
