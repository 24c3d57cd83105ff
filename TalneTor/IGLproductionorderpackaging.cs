/*
 * Declares the calls a store for GLProductionOrderPackaging rows must offer, with the schema name
 * first. Rows are keyed by an int PackagingId, and reads and writes both use
 * GLProductionOrderPackaging objects, singly or in lists.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLproductionorderpackaging
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderPackaging> GetListObject(string schema);
        List<GLProductionOrderPackaging> GetListObject(string schema, string condition, params object[] parameters);
        List<GLProductionOrderPackaging> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLProductionOrderPackaging GetObject(string schema, int PackagingId);
        GLProductionOrderPackaging GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one object, with a column list but, unlike GetListObjectLimit, no take or skip.
        /// </summary>
        GLProductionOrderPackaging GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrderPackaging _GLProductionOrderPackaging);
        void InsertAllSubmit(string schema, List<GLProductionOrderPackaging> _GLProductionOrderPackagings);
        int Update(string schema, GLProductionOrderPackaging _GLProductionOrderPackaging);
        void UpdateAllSubmit(string schema, List<GLProductionOrderPackaging> _GLProductionOrderPackagings);
        /// <summary>
        /// Unlike the condition-based reads and deletes, this overload has no params array.
        /// </summary>
        int Update(string schema, GLProductionOrderPackaging _GLProductionOrderPackaging, string condition);
        int DeleteOnSubmit(string schema, int PackagingId);
        int DeleteOnSubmit(string schema, GLProductionOrderPackaging _GLProductionOrderPackaging);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderPackaging> _GLProductionOrderPackagings);

    }

}
