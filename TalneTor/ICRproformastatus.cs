/*
 * Sets out the read and write operations on CRProformaStatus objects, each scoped by a schema
 * string given as the first argument. Single lookups and key deletes take an int ProformaStatusId.
 * Condition-based reads and deletes take a condition string followed by positional parameter
 * values.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ICRproformastatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRProformaStatus> GetListObject(string schema);
        List<CRProformaStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<CRProformaStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int second argument selects this overload, while a string second argument selects the
        /// condition overload below.
        /// </summary>
        CRProformaStatus GetObject(string schema, int ProformaStatusId);
        CRProformaStatus GetObject(string schema, string condition, params object[] parameters);
        CRProformaStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CRProformaStatus _CRProformaStatus);
        void InsertAllSubmit(string schema, List<CRProformaStatus> _CRProformaStatuss);

        int Update(string schema, CRProformaStatus _CRProformaStatus);
        void UpdateAllSubmit(string schema, List<CRProformaStatus> _CRProformaStatuss);

        /// <summary>
        /// Unlike the condition overloads of the reads and deletes, this overload has no parameter
        /// array, so no values can be passed apart from the condition string.
        /// </summary>
        int Update(string schema, CRProformaStatus _CRProformaStatus, string condition);

        int DeleteOnSubmit(string schema, int ProformaStatusId);
        int DeleteOnSubmit(string schema, CRProformaStatus _CRProformaStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRProformaStatus> _CRProformaStatuss);

    }

}
